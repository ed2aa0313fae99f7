namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TEMSMESSAGEID_UPLINK_RELEASE)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Uplink Release")]
    public static class UplinkRelease
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UplinkRelease message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo fmMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (fmMethod != null)
                {
                    fmMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                // IE RR Cause (IE_RrCause) 
                formatData.BeginIE("RR Cause", IeRrCause.GetValueText(message.RrCause));
                IeRrCause.FormatIE(message.RrCause, formatData, context);
                formatData.EndIE();
            }
        }
        
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            if (message is NORRIRA.Decoder.Messages.L3.UplinkRelease)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.UplinkRelease)message, formatData, context);
                formated = true;
            }
            return formated;
        }
    }
}
