using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IePhrConfigurationPart2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePhrConfigurationPart2 ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField(@"DL Pathloss Change Threshold", ie.DlPathlossChangeThreshold);
        }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePhrConfigurationPart2 ie)
    {

        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePhrConfigurationPart2 ie)
    {

        return @"Configuration Part 2";
    }


    }
}
