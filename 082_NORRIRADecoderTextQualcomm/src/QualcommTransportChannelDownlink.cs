namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region Using Directives

    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;

    using Attr = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using Msg = NORRIRA.Decoder.Messages.Qualcomm.QualcommTransportChannelDownlink;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using LTEID = NORRIRA.IdentityRepository.MessageIdentity;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Attr(LTEID.QCTransportChannelsDownlink), System.ComponentModel.DisplayName("Transport Channels Downlink")]
    public static class QualcommTransportChannelDownlink
    {
        private static void FormatMessage(Msg message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo FormatMessage_method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(context.GetSemanticsAssemblyName(), Assembly.GetExecutingAssembly());

                if (FormatMessage_method != null)
                {
                    FormatMessage_method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("CctrchId", string.Format("{0}", message.CctrchId_Num + 1));
                formatData.AddField("DlCctrchId", message.DlCctrchId);
                formatData.AddField("NumTrChan", message.NumTrChan);
				formatData.BeginArray("TransportChannelArray", string.Empty);
                if (message.TransportChannelArray != null)
                {
                    var TransportChannelArray_eachItemType = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeTransportChannel_Dl TransportChannelArrayElement in message.TransportChannelArray)
                    {
                        formatData.BeginArrayItem(TransportChannelArray_eachItemType);
                        IeTransportChannel_Dl.FormatIE(TransportChannelArrayElement, formatData, context);
                        formatData.EndArrayItem();
                    }

                }
                formatData.EndArray();
				formatData.BeginArray("TransportFormatArray", string.Empty);
                if (message.TransportFormatArray != null)
                {
                    var TransportFormatArray_eachItemType = string.Empty;
                    foreach (Msg.TransportFormatArrayElement TransportFormatArrayElement in message.TransportFormatArray)
                    {
                        formatData.BeginArrayItem(TransportFormatArray_eachItemType);
                        formatData.AddField("TrBkSize", TransportFormatArrayElement.TrBkSize);
                        formatData.AddField("NumTrBk", TransportFormatArrayElement.NumTrBk);
                        formatData.EndArrayItem();
                    }

                }
                formatData.EndArray();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var done = false;

            var qualcommTransportChannelDownlink = message as Msg;

            if (qualcommTransportChannelDownlink != null)
            {
                FormatMessage(qualcommTransportChannelDownlink, formatData, context);
                done = true;
            }

            return done;
        }
    }
}
