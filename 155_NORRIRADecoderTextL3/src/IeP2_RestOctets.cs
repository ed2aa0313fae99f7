using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.38.2
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeP2_RestOctets                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeP2_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {
            IeP2_RestOctets_ValuePart.FormatIE(ie.valuePart, formatData, context);
        }                                                                          
                                                                                   
        public static string GetValueText(this Messages.L3.IeP2_RestOctets ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeP2_RestOctets ie) 
        {                                                                          
            return "Rest Octets";                                             
        }

    }                                                                              
}                                                                                  
