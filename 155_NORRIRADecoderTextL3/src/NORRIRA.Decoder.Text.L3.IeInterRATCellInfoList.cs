using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATCellInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("removedInterRATCellList", IeRemovedInterRATCellList.GetValueText(ie.removedInterRATCellList));
            IeRemovedInterRATCellList.FormatIE(ie.removedInterRATCellList, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE("newInterRATCellList", IeNewInterRATCellList.GetValueText(ie.newInterRATCellList));
            IeNewInterRATCellList.FormatIE(ie.newInterRATCellList, formatData, context);
            formatData.EndIE();
            
            if (ie.OptionalcellsForInterRATMeasList != null)
            {
                formatData.BeginIE("cellsForInterRATMeasList", IeCellsForInterRATMeasList.GetValueText(ie.OptionalcellsForInterRATMeasList));
                IeCellsForInterRATMeasList.FormatIE(ie.OptionalcellsForInterRATMeasList, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList ie)
        {
            return "InterRATCellInfoList";
        }



    }
}
