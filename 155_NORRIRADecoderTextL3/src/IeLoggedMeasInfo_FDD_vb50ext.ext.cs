using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInfo_FDD_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_FDD_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalloggedMeasServingCellMeas != null)
            {
                formatData.BeginIE("loggedMeasServingCellMeas", IeLoggedMeasServingCellMeas_FDD_vb50ext.GetValueText(ie.OptionalloggedMeasServingCellMeas));
                IeLoggedMeasServingCellMeas_FDD_vb50ext.FormatIE(ie.OptionalloggedMeasServingCellMeas, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedMeasLocationInfo != null)
            {
                formatData.BeginIE("loggedMeasLocationInfo", IeLoggedMeasLocationInfo_vb50ext.GetValueText(ie.OptionalloggedMeasLocationInfo));
                IeLoggedMeasLocationInfo_vb50ext.FormatIE(ie.OptionalloggedMeasLocationInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedMeasInterRATNeighbourMeas != null)
            {
                formatData.BeginIE("loggedMeasInterRATNeighbourMeas", IeLoggedMeasInterRATNeighbourMeas_vb50ext.GetValueText(ie.OptionalloggedMeasInterRATNeighbourMeas));
                IeLoggedMeasInterRATNeighbourMeas_vb50ext.FormatIE(ie.OptionalloggedMeasInterRATNeighbourMeas, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_FDD_vb50ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_FDD_vb50ext ie)
        {
            return "LoggedMeasInfo_FDD_vb50ext";
        }
    }
}
