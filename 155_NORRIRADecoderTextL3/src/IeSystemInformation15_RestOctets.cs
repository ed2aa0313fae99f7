using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.37e & 3.4.1.2.1.3.4
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeSystemInformation15_RestOctets                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeSystemInformation15_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {                                                                          
            formatData.AddField("SI15_INDEX", ie.SI15_INDEX);
		formatData.AddField("SI15_COUNT", ie.SI15_COUNT);
		formatData.AddField("DM_CHANGE_MARK", ie.DM_CHANGE_MARK);
		IeSI14_DynamicArfcnMapping.FormatIE(ie.dynamicArfcnMapping, formatData, context);
            }                                                                      
                                                                                   
        public static string GetValueText(this Messages.L3.IeSystemInformation15_RestOctets ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeSystemInformation15_RestOctets ie) 
        {                                                                          
            return "Rest octets";                                             
        }

    }                                                                              
}                                                                                  
