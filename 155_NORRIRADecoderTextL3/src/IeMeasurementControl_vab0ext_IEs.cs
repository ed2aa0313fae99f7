using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_vab0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_vab0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.BeginIE("MeasurementControl-v970ext-IEs", ie.containedType.GetValueText());
            ie.containedType.FormatIE(formatData, context);
            formatData.EndIE();
    
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_vab0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_vab0ext_IEs ie)
        {
            return "MeasurementControl-vab0ext-IEs";
        }
    }
}
