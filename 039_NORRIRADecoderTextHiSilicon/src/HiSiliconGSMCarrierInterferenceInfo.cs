namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Sip;
    using Decoder = NORRIRA.Decoder;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The human readable form of this message.
    /// </summary>
    [DisplayName("GSM Carrier Interference Info")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((IdentityRepository.MessageIdentity)64609)]
    public static class HiSiliconGSMCarrierInterferenceInfo    {
        #region implementation

        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconGSMCarrierInterferenceInfo message, FormatData formatData, TextDecoderContext context)
        {
            
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo mi = TextUtility.GetFormatMessageMethod("FormatMessageBase", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("CellNum", message.CellNum);

                string indexPrefix = string.Empty;

                if (message.GsmCiInfoList != null)
                {
                    formatData.BeginArray("GsmCiInfoList", string.Empty);
                    foreach (var item in message.GsmCiInfoList)
                    {
                        formatData.BeginArrayItem(indexPrefix);
                        formatData.BeginIE("GsmCiInfo", IeGsmCiInfo.GetValueText(item));
                        IeGsmCiInfo.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }



        }

        /// <summary>
        /// Format the message into readable text.
        /// If the message was successfully handled, return true, otherwise false.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData"><see cref="FormatData"/> instance.</param>
        /// <param name="context">Text decoder context.</param>
        /// <returns>True if the message was successfully formatted, otherwise false.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            var messageHandled = false;


            {
                var tmpMessage_64609 = message as Decoder.Messages.HiSilicon.HiSiliconGSMCarrierInterferenceInfo;
                if(tmpMessage_64609 != null)
                {
                    FormatMessage(tmpMessage_64609, formatData, context);
                    messageHandled = true;
                }
            }


            return messageHandled;
        }
        #endregion
    }
}
