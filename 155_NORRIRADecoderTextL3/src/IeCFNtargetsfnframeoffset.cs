using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCfntargetsfnframeoffset
    {
        public static void FormatIE(this Messages.L3.IeCfntargetsfnframeoffset ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeCfntargetsfnframeoffset ie)
        {
            string valueText = string.Empty;
            valueText = String.Format("{0}", ie.Cfntargetsfnframeoffset);
            return valueText;
        }

        public static string GetName(this Messages.L3.IeCfntargetsfnframeoffset ie)
        {
            return "Cfntargetsfnframeoffset";
        }
    }
}
