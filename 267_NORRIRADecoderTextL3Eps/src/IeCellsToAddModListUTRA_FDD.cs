using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellsToAddModListUTRA_FDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListUTRA_FDD ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            string valueText = String.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("seqOf_IeCellsToAddModUTRA_FDD",
                                      String.Empty);
                foreach(NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModUTRA_FDD item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeCellsToAddModUTRA_FDD.FormatIE(item,
                                                     formatData,
                                                     context);
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListUTRA_FDD ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListUTRA_FDD ie)
        {
            return "CellsToAddModListUTRA_FDD";
        }
    }
}
