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
    [DisplayName("GSM Reselection Parameter Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((IdentityRepository.MessageIdentity)64562)]
    public static class HiSiliconReselectionParameterReq    {
        #region implementation

        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconReselectionParameterReq message, FormatData formatData, TextDecoderContext context)
        {
            

            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("FormatMessageDescr", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                
                string guSwitch = string.Empty;



                guSwitch = string.Format("({0})", GuSwitchTable.Lookup(message.GuSwitch));

                formatData.AddField("GUSwitch", guSwitch);
                formatData.AddField("ReportPeriod", message.ReportPeriod);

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
                var tmpMessage_64562 = message as Decoder.Messages.HiSilicon.HiSiliconReselectionParameterReq;
                if(tmpMessage_64562 != null)
                {
                    FormatMessage(tmpMessage_64562, formatData, context);
                    messageHandled = true;
                }
            }


            return messageHandled;
        }
        #endregion
    }
}
