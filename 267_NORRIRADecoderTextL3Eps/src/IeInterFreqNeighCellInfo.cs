using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqNeighCellInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqNeighCellInfo ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.BeginIE("physCellId",
                               IePhysCellId.GetValueText(ie.physCellId));
            IePhysCellId.FormatIE(ie.physCellId,
                                  formatData,
                                  context);
            formatData.EndIE();
            
            String q_OffsetCellValue = String.Format("{0} dB",NORRIRA.Decoder.Text.L3Eps.Tables.Q_OffsetRangeTable.Lookup(ie.q_OffsetCell));
            
            formatData.AddField("q_OffsetCell",
                                q_OffsetCellValue);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqNeighCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqNeighCellInfo ie)
        {
            return "InterFreqNeighCellInfo";
        }
    }
}
