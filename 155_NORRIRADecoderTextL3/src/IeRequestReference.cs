using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.30
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeRequestReference                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeRequestReference ie, FormatData formatData, TextDecoderContext context)
        {
            IeRandomAccessInfo.FormatIE(ie.RAI, formatData, context);
            IeStartingTime.FormatIE(ie.FrameNr, formatData, context);
        }                                                                          
                                                                                   
        public static string GetValueText(this Messages.L3.IeRequestReference ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeRequestReference ie) 
        {                                                                          
            return "Request reference";                                             
        }

    }                                                                              
}                                                                                  
