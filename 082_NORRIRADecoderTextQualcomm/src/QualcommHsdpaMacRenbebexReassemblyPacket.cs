namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region Using Directives

    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;

    using Attr = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using Msg = NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacRenbebexReassemblyPacket;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using LTEID = NORRIRA.IdentityRepository.MessageIdentity;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Attr(LTEID.QCHsdpaMacRenbebexReassembly), System.ComponentModel.DisplayName("HSDPA MAC Renbebex Reassembly")]
    public static class QualcommHsdpaMacRenbebexReassemblyPacket
    {
        private static void FormatMessage(Msg message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (((DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo FormatMessage_method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Semantics.Qualcomm", Assembly.GetExecutingAssembly());

                if (FormatMessage_method != null)
                {
                    FormatMessage_method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("MacRenbebexEnabled", string.Format("{0}", message.MacRenbebexEnabled, Q_HSDPA_MAC_RENBEBEXTable.Lookup(message.MacRenbebexEnabled)));
                formatData.AddField("VersionNumber", message.VersionNumber);
                formatData.AddField("NumPdu", message.NumPdu);
                if (message.PDUData_Array != null)
                {
				    formatData.BeginArray("PDUData_Array", string.Empty);
                    var PDUData_Array_eachItemType = string.Empty;
                    foreach (Msg.PDUData_ArrayElement PDUData_ArrayElement in message.PDUData_Array)
                    {
                        formatData.BeginArrayItem(PDUData_Array_eachItemType);
                        formatData.AddField("RcvdTSN", PDUData_ArrayElement.RcvdTSN);
                        formatData.AddField("NextTSN", PDUData_ArrayElement.NextTSN);
                        formatData.AddField("UppEdge", PDUData_ArrayElement.UppEdge);
                        formatData.AddField("T1TSN", PDUData_ArrayElement.T1TSN);
                        formatData.AddField("LCID", PDUData_ArrayElement.LCID);
                        formatData.AddField("QueueID", PDUData_ArrayElement.QueueID);
                        formatData.AddField("SegmentSize", PDUData_ArrayElement.SegmentSize);
                        formatData.AddField("PDUType", string.Format("{0}", PDUData_ArrayElement.PDUType, Q_HSDPA_MAC_PDUtypeTable.Lookup(PDUData_ArrayElement.PDUType)));
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var done = false;

            var qualcommHsdpaMacRenbebexReassemblyPacket = message as Msg;

            if (qualcommHsdpaMacRenbebexReassemblyPacket != null)
            {
                FormatMessage(qualcommHsdpaMacRenbebexReassemblyPacket, formatData, context);
                done = true;
            }

            return done;
        }
    }
}
