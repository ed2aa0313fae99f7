using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeSI10_DiffCellPars
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI10_DiffCellPars ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("cellBarred", ie.cellBarred);
            if (ie.OptionalfurtherDiffCellInfo != null)
            {
                formatData.BeginIE(IeSI10_FurtherDiffCellInfo.GetName(ie.OptionalfurtherDiffCellInfo), IeSI10_FurtherDiffCellInfo.GetValueText(ie.OptionalfurtherDiffCellInfo));
                IeSI10_FurtherDiffCellInfo.FormatIE(ie.OptionalfurtherDiffCellInfo, formatData, context);
                formatData.EndIE();
            }

        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_DiffCellPars ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_DiffCellPars ie)
        {
            return "SI10_DiffCellPars";
        }

    }
}
