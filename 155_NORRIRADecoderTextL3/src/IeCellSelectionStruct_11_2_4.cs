using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class holds the collection of custom methods for decoding binary data
    /// and extracting a string representation
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeCellSelectionStruct_11_2_4
    {
        /// <summary>
        /// This method provides a textual representation of type IeCellSelectionStruct_11_2_4
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeCellSelectionStruct_11_2_4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            /* Decoding of IE 'CELL_BAR_ACCESS_2'*/
            formatData.AddField("CELL_BAR_ACCESS_2", string.Format("({0}) {1}", ie.CELL_BAR_ACCESS_2, CELL_BAR_ACCESS_2Table.Lookup(ie.CELL_BAR_ACCESS_2)));
            /* Decoding of IE 'EXC_ACC'*/
            formatData.AddField("EXC_ACC", string.Format("({0}) {1}", ie.EXC_ACC, EXC_ACCTable.Lookup(ie.EXC_ACC)));
            /* Decoding of IE 'SAME_RA_AS_SERVING_CELL'*/
            formatData.AddField("SAME_RA_AS_SERVING_CELL", string.Format("({0}) {1}", ie.SAME_RA_AS_SERVING_CELL, SAME_RA_AS_SERVING_CELLTable.Lookup(ie.SAME_RA_AS_SERVING_CELL)));
            if (((object)ie.OptionalRXLEV) != null)
            {
                /* Decoding of IE 'GPRS_RXLEV_ACCESS_MIN'*/
                formatData.AddField("GPRS_RXLEV_ACCESS_MIN", ((object)ie.OptionalRXLEV.GPRS_RXLEV_ACCESS_MIN));
                /* Decoding of IE 'GPRS_MS_TXPWR_MAX_CCH'*/
                formatData.AddField("GPRS_MS_TXPWR_MAX_CCH", ((object)ie.OptionalRXLEV.GPRS_MS_TXPWR_MAX_CCH));
                
            }
            
            if (((object)ie.OptionalTMP_OFFSET) != null)
            {
                /* Decoding of IE 'GPRS_TEMPORARY_OFFSET'*/
                formatData.AddField("GPRS_TEMPORARY_OFFSET", string.Format("({0}) {1}", ie.OptionalTMP_OFFSET.GPRS_TEMPORARY_OFFSET, GPRS_TEMPORARY_OFFSETTable.Lookup(ie.OptionalTMP_OFFSET.GPRS_TEMPORARY_OFFSET)));
                /* Decoding of IE 'GPRS_PENALTY_TIME'*/
                formatData.AddField("GPRS_PENALTY_TIME", string.Format("({0}) {1} seconds", ie.OptionalTMP_OFFSET.GPRS_PENALTY_TIME, ((ie.OptionalTMP_OFFSET.GPRS_PENALTY_TIME + 1) * 10)));
                
            }
            
            if (((object)ie.OptionalRES_OFFSET) != null)
            {
                /* Decoding of IE 'GPRS_RESELECT_OFFSET'*/
                string dataStr=string.Empty;
                if (ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET <= 10)
                {
                	dataStr = string.Format("({0}) {1} dB", ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET, (-52 + 4 * ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET));
                }
                else if (ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET <= 22)
                {
                	dataStr = string.Format("({0}) {1} dB", ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET, (-32 + 2 * ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET));
                }
                else
                {
                    dataStr = string.Format("({0}) {1} dB", ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET, (-76 + 4 * ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET));
                }
                formatData.AddField("GPRS_RESELECT_OFFSET", dataStr);
            }
            if (((object)ie.OptionalhcsParams) != null)
            {
                /* Decoding of IE 'hcs_params' */
                formatData.BeginIE(IeHcsStruct.GetName(ie.OptionalhcsParams), IeHcsStruct.GetValueText(ie.OptionalhcsParams));
                IeHcsStruct.FormatIE(ie.OptionalhcsParams, formatData, context);
                formatData.EndIE();
            }
            
            if (((object)ie.OptionalSI13_PBCCH_LOCATION) != null)
            {
                /* Decoding of IE 'SI13_PBCCH_LOCATION' */
                formatData.BeginIE(IeSI13_PBCCH_LOCATION_Struct.GetName(ie.OptionalSI13_PBCCH_LOCATION), IeSI13_PBCCH_LOCATION_Struct.GetValueText(ie.OptionalSI13_PBCCH_LOCATION));
                IeSI13_PBCCH_LOCATION_Struct.FormatIE(ie.OptionalSI13_PBCCH_LOCATION, formatData, context);
                formatData.EndIE();
            }
            
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeCellSelectionStruct_11_2_4
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeCellSelectionStruct_11_2_4 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeCellSelectionStruct_11_2_4
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeCellSelectionStruct_11_2_4 ie)
        {
            return "Cell Selection Struct";
        }
        
    }
}
