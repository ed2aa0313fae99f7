using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.1.4
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeTmsiP_Tmsi                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeTmsiP_Tmsi ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TMSI/P-TMSI", string.Format("Hex 0x{0:X8}", ie.o2_4));
        }                                                                          
                                                                                   
        public static string GetValueText(this Messages.L3.IeTmsiP_Tmsi ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeTmsiP_Tmsi ie) 
        {                                                                          
            return "TMSI/P-TMSI";                                             
        }

    }                                                                              
}                                                                                  
