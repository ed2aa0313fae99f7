namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    /// <summary>
    /// Implementation for formatting GuUeRadioParameterCsTxReq message
    /// </summary>
    /// <module>HiSilicon</module>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName(@"GSM Ue Radio Parameter CS TX Request")]
    [MessageAttribute(MessageIdentity.GuUeRadioParameterCsTxReq)]
    public static class GuUeRadioParameterCsTxReq
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.GuUeRadioParameterCsTxReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("HtgXjkv|vijvyycHkfgt-|vggte/Fgeqfg|", 13524), System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[]{message, formatData, context});
                }
                string guSwitchTableValueText;
                guSwitchTableValueText = string.Empty;
                guSwitchTableValueText = string.Format(gnga8s.qfuvok("%%%<", 54060), NORRIRA.Decoder.Text.HiSilicon.Tables.GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField(gnga8s.qfuvok("Iytg@y{ckjovk", 8786), guSwitchTableValueText);
                formatData.AddField(gnga8s.qfuvok("Tgrqtv@Rgtkqf", 40297), message.ReportPeriod);
            }
        }
        
        /// <summary>
        /// Format a <c>GuUeRadioParameterCsTxReq</c> message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Container for formatted data to be returned to the user.</param>
        /// <param name="context">The context.</param>
        /// <returns>true if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            if (message is NORRIRA.Decoder.Messages.HiSilicon.GuUeRadioParameterCsTxReq)
            {
                FormatMessage((NORRIRA.Decoder.Messages.HiSilicon.GuUeRadioParameterCsTxReq)message, formatData, context);
                return true;
            }
        
            return false;
        }
    }
}
