using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeInterRATMeasurementSysInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurementSysInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalinterRATCellInfoList != null)
            {
                formatData.BeginIE("interRATCellInfoList", IeInterRATCellInfoList.GetValueText(ie.OptionalinterRATCellInfoList));
                IeInterRATCellInfoList.FormatIE(ie.OptionalinterRATCellInfoList, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurementSysInfo ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurementSysInfo ie)
        {
            return "InterRATMeasurementSysInfo";
        }
    }
}
