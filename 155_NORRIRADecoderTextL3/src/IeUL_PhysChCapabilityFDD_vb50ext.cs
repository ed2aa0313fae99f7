using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_PhysChCapabilityFDD_vb50ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_vb50ext ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// ULPhysChCapabilityFDD-vb50ext
			// ∟ edch-PhysicalLayerCategory-extension3: 
			// O
			if ((int?)ie.Optionaledch_PhysicalLayerCategory_extension3 != null)
			{
				formatData.AddField(
					"edch-PhysicalLayerCategory-extension3", 
					ie.Optionaledch_PhysicalLayerCategory_extension3);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_vb50ext ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_vb50ext ie)
		{
			return "UL_PhysChCapabilityFDD_vb50ext";
		}
	}
}
