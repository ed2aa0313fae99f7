using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementOccasionPatternParameter
    {
        public static void FormatIE(this Messages.L3.IeMeasurementOccasionPatternParameter ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("measurement-Occasion-Coeff", ie.measurement_Occasion_Coeff);
            formatData.AddField("measurement-Occasion-Offset", ie.measurement_Occasion_Offset);
            formatData.AddField("measurement-Occasion-Length", ie.measurement_Occasion_Length);
            if (ie.OptionaltimeslotBitmap != null)
            {
                var tempStringBuilder = new StringBuilder();
                if (ie.OptionaltimeslotBitmap._BitStringArray_timeslotBitmap != null)
                {
                    foreach(var item in ie.OptionaltimeslotBitmap._BitStringArray_timeslotBitmap)
                    {
                        tempStringBuilder.Append(string.Format("{0}", item));
                    }
                }
                var hexValue = tempStringBuilder.ToString();
                var itemText = string.Empty;
                if (ie.OptionaltimeslotBitmap._BitStringArray_timeslotBitmap != null)
                {
                    formatData.BeginArray("timeslotBitmap", hexValue);
                    foreach (var item in ie.OptionaltimeslotBitmap._BitStringArray_timeslotBitmap)
                    {
                        itemText = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static string GetValueText(this Messages.L3.IeMeasurementOccasionPatternParameter ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.L3.IeMeasurementOccasionPatternParameter ie)
        {
            return "MeasurementOccasionPatternParameter";
        }
    }
}
