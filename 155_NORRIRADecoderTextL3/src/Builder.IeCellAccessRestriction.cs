using System.Linq;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellAccessRestriction
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellAccessRestriction ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("cellBarred", ie.cellBarred.GetValueText());
            {
                ie.cellBarred.FormatIE(formatData, context);
            }
            formatData.EndIE();
            string cellReservedForOperatorUse_String = string.Empty;
            cellReservedForOperatorUse_String = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ReservedIndicatorTable.Lookup(ie.cellReservedForOperatorUse));
            formatData.AddField("cellReservedForOperatorUse", cellReservedForOperatorUse_String);
            string cellReservationExtension_String = string.Empty;
            cellReservationExtension_String = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ReservedIndicatorTable.Lookup(ie.cellReservationExtension));
            formatData.AddField("cellReservationExtension", cellReservationExtension_String);
            if(ie.OptionalaccessClassBarredList != null)
            {
                formatData.BeginIE("accessClassBarredList", ie.OptionalaccessClassBarredList.GetValueText());
                {
                    ie.OptionalaccessClassBarredList.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellAccessRestriction ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellAccessRestriction ie)
        {
            return "CellAccessRestriction";
        }
    }
}
