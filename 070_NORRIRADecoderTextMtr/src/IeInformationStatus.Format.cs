using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Mtr.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Mtr
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInformationStatus
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeInformationStatus ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeInformationStatus ie)
        {

            string valueString = string.Empty;

            valueString = string.Format("x'{0:N2}'", InformationStatusStringTable.Lookup(ie.MeasurementValidityLevel));

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeInformationStatus ie)
        {
            return "InformationStatus";
        }
    }
}
