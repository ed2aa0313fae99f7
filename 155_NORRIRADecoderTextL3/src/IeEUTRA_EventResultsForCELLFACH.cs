using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_EventResultsForCELLFACH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResultsForCELLFACH ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb = new StringBuilder();
            if(ie._BitStringArray_eutraFrequencyIndicator != null)
            {
                foreach(var bvalue in ie._BitStringArray_eutraFrequencyIndicator)
                {
                    sb.Append(String.Format("{0}", bvalue));
                }
            }
            string bitStringLabel = sb.ToString();

            string label = string.Empty;
            if(ie._BitStringArray_eutraFrequencyIndicator != null)
            {
                formatData.BeginArray("eutraFrequencyIndicator", bitStringLabel );
                foreach(var eutraFrequencyIndicator in ie._BitStringArray_eutraFrequencyIndicator)
                {
                    label = String.Format("{0}", eutraFrequencyIndicator);
                    formatData.BeginArrayItem(label);
                
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResultsForCELLFACH ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResultsForCELLFACH ie)
        {
            return "EUTRA_EventResultsForCELLFACH";
        }
    }
}
