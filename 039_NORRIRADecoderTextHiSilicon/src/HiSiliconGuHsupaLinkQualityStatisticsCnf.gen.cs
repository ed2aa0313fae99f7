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
    /// Implementation for formatting HiSiliconGuHsupaLinkQualityStatisticsCnf message
    /// </summary>
    /// <module>HiSilicon</module>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName(@"HSUPA Link Quality Statistics Response")]
    [MessageAttribute(MessageIdentity.GuHsupaLinkQualityStatisticsRsp)]
    public static class HiSiliconGuHsupaLinkQualityStatisticsCnf
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsupaLinkQualityStatisticsCnf message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("rreK27Kp|vggte/Ujuvwu|vktb2Tchrpug|", 54636), System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[]{message, formatData, context});
                }
                string errorCodeTableValueText;
                errorCodeTableValueText = string.Empty;
                errorCodeTableValueText = string.Format(gnga8s.qfuvok("%%%<", 54060), NORRIRA.Decoder.Text.HiSilicon.Tables.ErrorCodeTable.Lookup(message.ErrorCode));
                formatData.AddField(gnga8s.qfuvok("Gttqt+Eqfg", 21356), errorCodeTableValueText);
            }
        }
        
        /// <summary>
        /// Format a <c>HiSiliconGuHsupaLinkQualityStatisticsCnf</c> message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Container for formatted data to be returned to the user.</param>
        /// <param name="context">The context.</param>
        /// <returns>true if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            if (message is NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsupaLinkQualityStatisticsCnf)
            {
                FormatMessage((NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsupaLinkQualityStatisticsCnf)message, formatData, context);
                return true;
            }
        
            return false;
        }
    }
}
