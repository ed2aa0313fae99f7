using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetupComplete_v7e0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v7e0ext_IEs ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("ue-RadioAccessCapability", ie.ue_RadioAccessCapability.GetValueText());
            {
                ie.ue_RadioAccessCapability.FormatIE(formatData, context);
            }
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v7e0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v7e0ext_IEs ie)
        {
            return "RRCConnectionSetupComplete_v7e0ext_IEs";
        }
    }
}
