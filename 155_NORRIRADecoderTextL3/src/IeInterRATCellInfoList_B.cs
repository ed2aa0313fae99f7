using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATCellInfoList_B
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList_B ie,
            FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("removedInterRATCellList", IeRemovedInterRATCellList.GetValueText(ie.removedInterRATCellList));
            IeRemovedInterRATCellList.FormatIE(ie.removedInterRATCellList, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("newInterRATCellList", IeNewInterRATCellList_B.GetValueText(ie.newInterRATCellList));
            IeNewInterRATCellList_B.FormatIE(ie.newInterRATCellList, formatData, context);
            formatData.EndIE();
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList_B ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList_B ie)
        {
            return "InterRATCellInfoList_B";
        }
    }
    //------------------------------------------------------------------------
}
