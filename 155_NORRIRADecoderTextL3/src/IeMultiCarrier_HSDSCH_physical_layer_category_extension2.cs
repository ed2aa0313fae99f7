using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiCarrier_HSDSCH_physical_layer_category_extension2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiCarrier_HSDSCH_physical_layer_category_extension2 ie, FormatData formatData, TextDecoderContext context)
        {

 
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiCarrier_HSDSCH_physical_layer_category_extension2 ie)
        {
            string str = string.Empty;

            str = string.Format("{0}", ie.MultiCarrier_HSDSCH_physical_layer_category_extension2);

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiCarrier_HSDSCH_physical_layer_category_extension2 ie)
        {
            return "MultiCarrier_HSDSCH_physical_layer_category_extension2";
        }
    }
}
