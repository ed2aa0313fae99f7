namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.RrcSystemInformationBlock8)]
    [DisplayName("System Information Message (SIB 8)")]
    [Obfuscation(Exclude=true, Feature="renaming")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RrcSystemInformationBlock8
    {
        #region Message Formatter
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock8 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                IeSysInfoType8.FormatIE(message.contents, formatData, context);
            }
        }
        #endregion

        #region Additional Info
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock8 message)
        {
        if (message.TryDecodeMessage())
        {
            String retVal = String.Empty;
            if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, 0) != 0){
                retVal+=String.Format("SC: {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, 0));
            }
            return retVal;
        }
           return String.Empty;
        }
        #endregion

        #region Wrapper
        [Obfuscation(Exclude=true, Feature="renaming")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.L3.RrcSystemInformationBlock8 aMessage = message as Messages.L3.RrcSystemInformationBlock8;
            if (aMessage != null)
            {
                FormatMessage(aMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }

        [Obfuscation(Exclude=true, Feature="renaming")]
        public static string GetAdditionalInfoText(Message message)
        {
            string retVal = string.Empty;
            Messages.L3.RrcSystemInformationBlock8 aMessage = message as Messages.L3.RrcSystemInformationBlock8;
            if (aMessage != null)
            {
                retVal = GetAdditionalInfoText(aMessage);
            }
            return retVal;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(RrcSystemInformationBlock8.GetAdditionalInfoText);
        }
        #endregion
    }
}
