using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.3
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeCellOptions_BCCH                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeCellOptions_BCCH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Dynamic ARFCN mapping indicator (DN-IND)", string.Format("({0}) {1}", ie.dn_ind, DynamicArfcnMappingIndicatorTable.Lookup(ie.dn_ind)));
		formatData.AddField("Power control indicator (PWRC)", string.Format("({0}) {1}", ie.pwrc, PowerControlIndicatorTableTable.Lookup(ie.pwrc)));
		formatData.AddField("DTX indicator", string.Format("({0}) {1}", ie.dtx, DTXIndicatorBcchTableTable.Lookup(ie.dtx)));
		formatData.AddField("RADIO-LINK-TIMEOUT", string.Format("{0}", (ie.rlt + 1) * 4));
			}                                                                      
                                                                                   
        public static string GetValueText(this Messages.L3.IeCellOptions_BCCH ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeCellOptions_BCCH ie) 
        {                                                                          
            return "Cell options (BCCH)";                                             
        }

    }                                                                              
}                                                                                  
