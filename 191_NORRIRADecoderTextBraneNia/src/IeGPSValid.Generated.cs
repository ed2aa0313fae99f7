using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGPSValid
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGPSValid ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string value = string.Empty;
			if( ie.Valid == 0)
			{
				value = "GPS is Not Valid";
			}
			else
			{
				value = "GPS is Valid";
			}
			formatData.AddField( "Valid", value);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGPSValid ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGPSValid ie)
		{
			return "GPSValid";
		}

	}
}
