using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeSI10_FurtherDiffCellInfo
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI10_FurtherDiffCellInfo ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            if (ie.OptionallaDifferent != null)
            {
                formatData.BeginIE(IeSI10_LaDifferent.GetName(ie.OptionallaDifferent), IeSI10_LaDifferent.GetValueText(ie.OptionallaDifferent));
                IeSI10_LaDifferent.FormatIE(ie.OptionallaDifferent, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalHH != null)
            {
                formatData.AddField("ms_txpwr_max_cch", ie.OptionalHH.ms_txpwr_max_cch);
            }

            if (ie.OptionalHHH != null)
            {
                formatData.AddField("rxlev_access_min", ie.OptionalHHH.rxlev_access_min);
            }

            if (ie.OptionalHHHH != null)
            {
                formatData.AddField("cell_reselect_offset", ie.OptionalHHHH.cell_reselect_offset);
            }

            if (ie.OptionalHHHHH != null)
            {
                formatData.AddField("temporary_offset", ie.OptionalHHHHH.temporary_offset);
            }

            if (ie.OptionalHHHHHH != null)
            {
                formatData.AddField("penalty_time", ie.OptionalHHHHHH.penalty_time);
            }

        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_FurtherDiffCellInfo ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_FurtherDiffCellInfo ie)
        {
            return "SI10_FurtherDiffCellInfo";
        }

    }

}
