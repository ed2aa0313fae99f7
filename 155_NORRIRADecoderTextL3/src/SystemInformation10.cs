namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TEMSMESSAGEID_SYSTEMINFORMATION10_DOWNLINK)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("System Information Type 10")]
    public static class SystemInformation10
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation10 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo fmMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (fmMethod != null)
                {
                    fmMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // IE RestOctets
                formatData.BeginIE(IeSystemInformation10_RestOctets.GetName(message.RestOctets), IeSystemInformation10_RestOctets.GetValueText(message.RestOctets));
                IeSystemInformation10_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            if (message is NORRIRA.Decoder.Messages.L3.SystemInformation10)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.SystemInformation10)message, formatData, context);
                formated = true;
            }
            return formated;
        }
    }
}
