using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfo3_PowerOffset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_PowerOffset ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Power Offset", string.Format("{0} dB", ie.power_offset * 2));

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_PowerOffset ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_PowerOffset ie)
        {
            String output = "SysInfo3_PowerOffset";
            return output;

        }
    }
}
