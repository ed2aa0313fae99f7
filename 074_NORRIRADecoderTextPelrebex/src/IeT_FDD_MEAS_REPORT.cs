using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_FDD_MEAS_REPORT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_REPORT ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rr3gListId", IeT_RR_3G_LIST_ID.GetValueText(ie.rr3gListId));
            IeT_RR_3G_LIST_ID.FormatIE(ie.rr3gListId, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("neighbor3gCells", IeT_FDD_MEAS_NCELLS.GetValueText(ie.neighbor3gCells));
            IeT_FDD_MEAS_NCELLS.FormatIE(ie.neighbor3gCells, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_REPORT ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_REPORT ie)
        {
            return "FDD_Meas_Report";
        }

    }
}
