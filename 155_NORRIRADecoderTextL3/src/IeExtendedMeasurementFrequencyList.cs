using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
using System.Collections.Generic;                                                          
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section: 10.5.2.34a.2
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeExtendedMeasurementFrequencyList                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeExtendedMeasurementFrequencyList ie, FormatData formatData, TextDecoderContext context)
        {                                                                          
            formatData.AddField("SEQ Code", ie.SEQ_Code);
		if ((ie.OptionalBitmap0) != null) { 
		formatData.BeginIE(IeFrequencyList_Bitmap0.GetName(ie.OptionalBitmap0), IeFrequencyList_Bitmap0.GetValueText(ie.OptionalBitmap0));
			IeFrequencyList_Bitmap0.FormatIE(ie.OptionalBitmap0, formatData, context);
		formatData.EndIE();
		}
		if ((ie.OptionalNotBitmap0) != null) { 
		IeFrequencyList_NotBitmap0.FormatIE(ie.OptionalNotBitmap0, formatData, context);
		}
            }                                                                      
                                                                                   
        public static string GetValueText(this Messages.L3.IeExtendedMeasurementFrequencyList ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeExtendedMeasurementFrequencyList ie) 
        {                                                                          
            return "Extended Measurement Frequency List";                                             
        }

    }                                                                              
}                                                                                  
