using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBLER_MeasurementResultsList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBLER_MeasurementResultsList ie, FormatData formatData, TextDecoderContext context)
        {
            string strPrefix = "";
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("BLER-MeasurementResultsList", "");
                foreach (NORRIRA.Decoder.Messages.L3.IeBLER_MeasurementResults v in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strPrefix);
                    v.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBLER_MeasurementResultsList ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBLER_MeasurementResultsList ie)
        {
            return "BLER_MeasurementResultsList";
        }
    }
}
