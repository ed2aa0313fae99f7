using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.8
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeChannelNeeded                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeChannelNeeded ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Second channel", string.Format("({0}) {1}", ie.Channel2, ChannelNeededTable.Lookup(ie.Channel2)));
		formatData.AddField("First channel", string.Format("({0}) {1}", ie.Channel1, ChannelNeededTable.Lookup(ie.Channel1)));
			}                                                                      
                                                                                   
        public static string GetValueText(this Messages.L3.IeChannelNeeded ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeChannelNeeded ie) 
        {                                                                          
            return "Channels Needed";                                             
        }

    }                                                                              
}                                                                                  
