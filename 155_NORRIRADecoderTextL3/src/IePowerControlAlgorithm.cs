using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePowerControlAlgorithm
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePowerControlAlgorithm ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// PowerControlAlgorithm
			// ∟ Choice
			// Map choice number 
			// Field 1 to "algorithm1"
			// Field 2 to "algorithm2"
			formatData.AddField(
				"PowerControlAlgorithm", 
				ie._choice_2 == 0 ? "algorithm1" :
				ie._choice_2 == 1 ? "algorithm2" :
				"ERROR Unknown choice");
			// ∟ algorithm1
			if (ie.Optionalalgorithm1 != null)
			{
				formatData.BeginIE("algorithm1", ie.Optionalalgorithm1.GetValueText());
				ie.Optionalalgorithm1.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// ∟ algorithm2
			if (ie.Optionalalgorithm2 != null)
			{
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePowerControlAlgorithm ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePowerControlAlgorithm ie)
		{
			return "PowerControlAlgorithm";
		}
	}
}
