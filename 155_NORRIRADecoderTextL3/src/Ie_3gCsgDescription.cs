namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3gCsgDescription
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3gCsgDescription ie, FormatData formatData, TextDecoderContext context)
        {
            string element = string.Empty;
            if ((ie.PscGroupArray != null))
            {
                formatData.BeginArray("PscGroupArray", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.Ie_3gCsgDescription.PscGroupArrayElement item in ie.PscGroupArray)
                {
                    formatData.BeginArrayItem(element);
                    formatData.BeginIE(IePscGroup.GetName(item.CsgPscSplit), IePscGroup.GetValueText(item.CsgPscSplit));
                    IePscGroup.FormatIE(item.CsgPscSplit, formatData, context);
                    formatData.EndIE();
                    string indexElement = string.Empty;
                    if ((item.UTRAN_FREQUENCY_INDEX_ARRAY != null))
                    {
                        formatData.BeginArray("UTRAN_FREQUENCY_INDEX_ARRAY", string.Empty);
                        foreach (byte indexItem in item.UTRAN_FREQUENCY_INDEX_ARRAY)
                        {
                            indexElement = string.Format("{0}", indexItem);
                            formatData.BeginArrayItem(indexElement);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            {
                string frequencyElement = string.Empty;
                if ((ie.UtranCsgDedicatedFrequencyArray != null))
                {
                    formatData.BeginArray("UtranCsgDedicatedFrequencyArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement item in ie.UtranCsgDedicatedFrequencyArray)
                    {
                        formatData.BeginArrayItem(frequencyElement);
                        if ((item.OptionalCSG_FDD_UARFCN != null))
                        {
                            formatData.AddField("CSG_FDD_UARFCN", item.OptionalCSG_FDD_UARFCN);
                        }
                        if ((item.OptionalCSG_TDD_UARFCN != null))
                        {
                            formatData.AddField("CSG_TDD_UARFCN", item.OptionalCSG_TDD_UARFCN);
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3gCsgDescription ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3gCsgDescription ie)
        {
            return "_3gCsgDescription";
        }
    }
}
