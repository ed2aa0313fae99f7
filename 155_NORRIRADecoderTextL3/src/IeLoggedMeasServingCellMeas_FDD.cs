namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasServingCellMeas_FDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("cellIdentity", IeCellIdentity.GetValueText(ie.cellIdentity));
            IeCellIdentity.FormatIE(ie.cellIdentity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("cpich-RSCP", IeCPICH_RSCP.GetValueText(ie.cpich_RSCP));
            IeCPICH_RSCP.FormatIE(ie.cpich_RSCP, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("cpich-Ec-N0", IeCPICH_Ec_N0.GetValueText(ie.cpich_Ec_N0));
            IeCPICH_Ec_N0.FormatIE(ie.cpich_Ec_N0, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_FDD ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_FDD ie)
        {
            return "LoggedMeasServingCellMeas_FDD";
        }
    }
}
