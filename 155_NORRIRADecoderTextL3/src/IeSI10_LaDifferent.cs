using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeSI10_LaDifferent
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI10_LaDifferent ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("cell_reselect_hysteresis", ie.cell_reselect_hysteresis);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_LaDifferent ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_LaDifferent ie)
        {
            return "SI10_LaDifferent";
        }

    }
}
