using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeBOOTPOptPT
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPT ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			StringBuilder dataText = new StringBuilder();

			if (ie.Plateau != null)
			{
				foreach (ushort uShortData in ie.Plateau)
				{
					dataText.Append(string.Format(gnga8s.qfuvok("«{0}]", 35185), uShortData));
				}
			}

			string data = dataText.ToString();
			
			if (ie.Plateau != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("䠼ܑՠ╇▉᭯", 28555), data);
				formatData.EndArray();
			}

			return;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPT ie)
		{
			// Value Format
			string value = string.Empty;
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPT ie)
		{
			return gnga8s.qfuvok("䠼ܑՠ╇▉᭯", 46636);
		}
	}
}
