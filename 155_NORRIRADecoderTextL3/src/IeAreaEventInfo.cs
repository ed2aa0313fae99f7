using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeAreaEventInfo
    {
        /// <summary>Format the content of the IeAreaEventInfo, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeAreaEventInfo ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            string unknown = string.Empty;

            // data
            if (ie.data != null)
            {
                formatData.BeginArray("data", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeAreaEventInfo.dataElement item in ie.data)
                {
                    formatData.BeginArrayItem(unknown);                    
                        
                        if (item.OptionalareaDefinition != null)
                        {
                            formatData.BeginIE(item.OptionalareaDefinition.GetName(), item.OptionalareaDefinition.GetValueText());
                            item.OptionalareaDefinition.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                        
                        if (item.OptionaloccurrenceInfo != null)
                        {
                            formatData.BeginIE(item.OptionaloccurrenceInfo.GetName(), item.OptionaloccurrenceInfo.GetValueText());
                            item.OptionaloccurrenceInfo.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                        
                        if (item.OptionalintervalTime != null)
                        {
                            formatData.BeginIE(item.OptionalintervalTime.GetName(), item.OptionalintervalTime.GetValueText());
                            item.OptionalintervalTime.FormatIE(formatData, context);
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

        /// <summary>Gets the value text of the IeAreaEventInfo.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeAreaEventInfo</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAreaEventInfo ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeAreaEventInfo.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeAreaEventInfo</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAreaEventInfo ie)
        {
            return "Area Event Info";
        }
    }
}
