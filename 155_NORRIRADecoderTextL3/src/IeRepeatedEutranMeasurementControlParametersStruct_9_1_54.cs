using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatedEutranMeasurementControlParametersStruct_9_1_54
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranMeasurementControlParametersStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            string s = string.Empty;
            if (ie.EutranFrequencyIndexArray != null)
            {
                formatData.BeginArray("EutranFrequencyIndexArray", string.Empty);
                foreach (byte data in ie.EutranFrequencyIndexArray)
                {
                    s = string.Format("{0}", data);
                    formatData.BeginArrayItem(s);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("MeasurementControlEutran", ie.MeasurementControlEutran);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranMeasurementControlParametersStruct_9_1_54 ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranMeasurementControlParametersStruct_9_1_54 ie)
        {
            String output = "Repeated EUTRAN Measurement Control Parameters";
            return output;

        }
    }
}
