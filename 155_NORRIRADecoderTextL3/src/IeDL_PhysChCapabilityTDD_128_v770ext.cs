using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PhysChCapabilityTDD_128_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_128_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmultiCarrier_physical_layer_category != null)
            {
                formatData.BeginIE("multiCarrier-physical-layer-category", ie.OptionalmultiCarrier_physical_layer_category.GetValueText());
                ie.OptionalmultiCarrier_physical_layer_category.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_128_v770ext ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_128_v770ext ie)
        {
            return "DL_PhysChCapabilityTDD_128_v770ext";
        }
    }
}
