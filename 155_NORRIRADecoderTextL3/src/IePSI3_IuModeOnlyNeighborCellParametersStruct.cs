using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI3_IuModeOnlyNeighborCellParametersStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3_IuModeOnlyNeighborCellParametersStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("START_FREQUENCY", ie.START_FREQUENCY );
            formatData.BeginIE( IePSI3_IuModeOnlyCellSelectionStruct.GetName( ie.params_kwd ), IePSI3_IuModeOnlyCellSelectionStruct.GetValueText( ie.params_kwd ));
            IePSI3_IuModeOnlyCellSelectionStruct.FormatIE(ie.params_kwd, formatData, context);
            formatData.EndIE();
            formatData.AddField("NR_OF_REMAINING_CELLS", ie.NR_OF_REMAINING_CELLS );
            formatData.AddField("FREQ_DIFF_LENGTH", ie.FREQ_DIFF_LENGTH );
            string valueTxt = string.Empty;
            if ( ie.NeighborParams != null )
            {
                formatData.BeginArray("Neighbor Parameters", string.Empty);
                foreach( NORRIRA.Decoder.Messages.L3.IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement neighborParam in ie.NeighborParams )
                {
                    formatData.BeginArrayItem(valueTxt);
                    formatData.BeginIE( IeVariableBitField.GetName( neighborParam.FREQUENCY_DIFF ), IeVariableBitField.GetValueText( neighborParam.FREQUENCY_DIFF ));
                    IeVariableBitField.FormatIE(neighborParam.FREQUENCY_DIFF, formatData, context);
                    formatData.EndIE();
                    IePSI3_IuModeOnlyCellSelectionStruct.FormatIE(neighborParam.params_kwd, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IePSI3_IuModeOnlyNeighborCellParametersStruct ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IePSI3_IuModeOnlyNeighborCellParametersStruct ie)
        {
            string name ="Iu Mode Only Neighbor Cell Parameters";
            
            
            return name;
        }
        
     
        
    }
}
