using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeDL_PhysChCapabilityInfoTDD_128_va40ext
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_PhysChCapabilityInfoTDD_128_va40ext {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityInfoTDD_128_va40ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalmultiCarrier_physical_layer_category_extension2 != null)
			{
				formatData.BeginIE("multiCarrier-physical-layer-category-extension2", NORRIRA.Decoder.Text.L3.IeMultiCarrier_HSDSCH_physical_layer_category_extension2.GetValueText(ie.OptionalmultiCarrier_physical_layer_category_extension2));
				NORRIRA.Decoder.Text.L3.IeMultiCarrier_HSDSCH_physical_layer_category_extension2.FormatIE(ie.OptionalmultiCarrier_physical_layer_category_extension2, formatData, context);
				formatData.EndIE();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityInfoTDD_128_va40ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityInfoTDD_128_va40ext ie)
        {
            return "DL_PhysChCapabilityInfoTDD_128_va40ext";
        }



	}
}
