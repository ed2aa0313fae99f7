using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalDefaultMeasurementControlUtran != null)
            {
                formatData.AddField("DefaultMeasurementControlUtran", ie.OptionalDefaultMeasurementControlUtran);
            }

            {
                string strItem = string.Empty;

                if (ie.RepeatedUtranMeasurementControlParameters != null)
                {
                    formatData.BeginArray("RepeatedUtranMeasurementControlParameters", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedUtranMeasurementControlParametersStruct_9_1_54 item1 in ie.RepeatedUtranMeasurementControlParameters)
                    {
                        formatData.BeginArrayItem(strItem);

                        formatData.BeginIE(item1.GetName(), item1.GetValueText());
                        item1.FormatIE(formatData, context);
                        formatData.EndIE();

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54 ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54 ie)
        {
            return "3G Measurement Control Parameters";
        }
    }
}
