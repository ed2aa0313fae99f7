using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeMeasuredResults_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            string valueEnumChoice_2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                valueEnumChoice_2 = "ueInternalMeasuredResults";
            }
            else if (ie._choice_2 == 1)
            {
                valueEnumChoice_2 = "ue-positioning-MeasuredResults";
            }
            else
                valueEnumChoice_2 = "ERROR Unknown choice";
            formatData.AddField("MeasuredResults-v770ext", valueEnumChoice_2);
            if (ie.OptionalueInternalMeasuredResults != null)
            {
                formatData.BeginIE("ueInternalMeasuredResults", IeUE_InternalMeasuredResults_v770ext.GetValueText(ie.OptionalueInternalMeasuredResults));
                IeUE_InternalMeasuredResults_v770ext.FormatIE(ie.OptionalueInternalMeasuredResults, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_MeasuredResults != null)
            {
                formatData.BeginIE("ue-positioning-MeasuredResults", IeUE_Positioning_MeasuredResults_v770ext.GetValueText(ie.Optionalue_positioning_MeasuredResults));
                IeUE_Positioning_MeasuredResults_v770ext.FormatIE(ie.Optionalue_positioning_MeasuredResults, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v770ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v770ext ie)
        {
            return "MeasuredResults_v770ext";
        }
    }
}
