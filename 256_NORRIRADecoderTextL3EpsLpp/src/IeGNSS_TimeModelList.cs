using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeGNSS_TimeModelList
    {
        ///<summary>
		///Extension method to format an IE
		///</summary>
		///<param name="ie">Target IE</param>
        ///<param name="formatData">Format data for logging of this IE</param>
        ///<param name="context">Decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelList ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemText = String.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("sequence_1[]", string.Empty);
                foreach (var sequence_11Item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayItemText);
                    IeGNSS_TimeModelElement.FormatIE(sequence_11Item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelList ie)
        {
            return "IE-GNSS-TimeModelList";
        }


        
    
    }
}
