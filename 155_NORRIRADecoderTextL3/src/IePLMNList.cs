using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IePLMNList
    {
        /// <summary>Format the content of the IePLMNList, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IePLMNList ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);

            string unknown = string.Empty;

            // AreaList
            if (ie.AreaList != null)
            {
                formatData.BeginArray("AreaList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePLMNList.AreaListElement item in ie.AreaList)
                {
                    formatData.BeginArrayItem(unknown);                    
                        formatData.AddField("Context", item.Context);
                        formatData.AddField("Primitiv", item.Primitiv);
                        formatData.AddField("Number", item.Number);
                        
                        if (item.Optionalplmn != null)
                        {
                            formatData.BeginIE(item.Optionalplmn.GetName(), item.Optionalplmn.GetValueText());
                            item.Optionalplmn.FormatIE(formatData, context);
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

        /// <summary>Gets the value text of the IePLMNList.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IePLMNList</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMNList ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IePLMNList.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IePLMNList</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMNList ie)
        {
            return "PLMNList";
        }
    }
}
