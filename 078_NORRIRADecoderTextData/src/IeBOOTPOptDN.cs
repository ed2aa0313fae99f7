using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeBOOTPOptDN
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptDN ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			byte b;
			StringBuilder dataText = new StringBuilder();

			if (ie.DomainName != null)
			{
				foreach (byte bt in ie.DomainName)
				{
					b = bt;
					dataText.Append(string.Format(gnga8s.qfuvok("«{0}]", 35185), (char)b));
				}
			}

			string data = dataText.ToString();

			if (ie.DomainName != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("䠼ܑՠ╇▉᭯", 32744), data);
				formatData.EndArray();
			}

			return;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptDN ie)
		{
			// Value Format
			string value = string.Empty;
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptDN ie)
		{
			return gnga8s.qfuvok("䠼ܑՠ╇▉᭯", 36429);
		}
	}
}
