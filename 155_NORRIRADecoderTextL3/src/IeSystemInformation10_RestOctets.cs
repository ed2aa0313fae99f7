using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.37c & 3.4.1.2.1.3.1
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeSystemInformation10_RestOctets                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeSystemInformation10_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {                                                                          
            formatData.AddField("BA_ind", ie.BA_ind);
		string itemText_neighbourInformation = string.Empty;
		if (ie.neighbourInformation != null) {
			formatData.BeginArray("neighbourInformation", string.Empty);
			foreach (var it_neighbourInformation in ie.neighbourInformation) {
			formatData.BeginArrayItem(itemText_neighbourInformation);
			formatData.BeginIE(IeSI10_NeighbourInformation.GetName(it_neighbourInformation), IeSI10_NeighbourInformation.GetValueText(it_neighbourInformation));
			IeSI10_NeighbourInformation.FormatIE(it_neighbourInformation, formatData, context);
			formatData.EndIE();
			formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
            }                                                                      
                                                                                   
        public static string GetValueText(this Messages.L3.IeSystemInformation10_RestOctets ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeSystemInformation10_RestOctets ie) 
        {                                                                          
            return "Rest octets";                                             
        }

    }                                                                              
}                                                                                  
