using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecurityModeComplete_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.     Messages.L3Eps.IeSecurityModeComplete_r8_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension",IeSecurityModeComplete_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeSecurityModeComplete_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);

                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeComplete_r8_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeComplete_r8_IEs ie)
        {
            return "FL_SecurityModeComplete_r8_IEs";
        }
    }
}
