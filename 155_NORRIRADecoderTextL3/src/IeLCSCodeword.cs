using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeLCSCodeword
    {
        /// <summary>Format the content of the IeLCSCodeword, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeLCSCodeword ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            string unknown = string.Empty;

            // data
            if (ie.data != null)
            {
                formatData.BeginArray("data", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeLCSCodeword.dataElement item in ie.data)
                {
                    formatData.BeginArrayItem(unknown);                    
                        
                        if (item.OptionaldataCodingScheme != null)
                        {
                            formatData.BeginIE(item.OptionaldataCodingScheme.GetName(), item.OptionaldataCodingScheme.GetValueText());
                            item.OptionaldataCodingScheme.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                        
                        if (item.OptionallcsCodewordString != null)
                        {
                            formatData.BeginIE(item.OptionallcsCodewordString.GetName(), item.OptionallcsCodewordString.GetValueText());
                            item.OptionallcsCodewordString.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                        
                        if (item.OptionalINVALID != null)
                        {
                            formatData.AddField("Len", item.OptionalINVALID.Len);
                            if (item.OptionalINVALID.OptionalparameterData != null)
                            {
                                formatData.BeginIE(item.OptionalINVALID.OptionalparameterData.GetName(), item.OptionalINVALID.OptionalparameterData.GetValueText());
                                item.OptionalINVALID.OptionalparameterData.FormatIE(formatData, context);
                                formatData.EndIE();
                            }
                        }
                        
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>Gets the value text of the IeLCSCodeword.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeLCSCodeword</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCSCodeword ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeLCSCodeword.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeLCSCodeword</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCSCodeword ie)
        {
            return "LCS Codeword";
        }
    }
}
