using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
using System.Collections.Generic;                                                          
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.1e
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeBAListPref                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeBAListPref ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
		string itemText_ListRanges = string.Empty;
		if (ie.ListRanges != null) {
			formatData.BeginArray("ListRanges", string.Empty);
			foreach (var it_ListRanges in ie.ListRanges) {
			formatData.BeginArrayItem(itemText_ListRanges);
								formatData.AddField("rangeLower", it_ListRanges.rangeLower);
								formatData.AddField("rangeHigher", it_ListRanges.rangeHigher);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
		{
		string itemText_ListFreq = string.Empty;
		if (ie.ListFreq != null) {
			formatData.BeginArray("ListFreq", string.Empty);
			foreach (var it_ListFreq in ie.ListFreq) {
			itemText_ListFreq = string.Format("{0}", it_ListFreq);
			formatData.BeginArrayItem(itemText_ListFreq);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
		}
            }                                                                      
                                                                                   
        public static string GetValueText(this Messages.L3.IeBAListPref ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeBAListPref ie) 
        {                                                                          
            return "BA List Pref";                                             
        }

    }                                                                              
}                                                                                  
