using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeDNSName
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeDNSName ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			sbyte b;
			StringBuilder dataText = new StringBuilder();

			if (ie.Name != null)
			{
				foreach (sbyte bt in ie.Name)
				{
					b = bt;
					dataText.Append(string.Format(gnga8s.qfuvok("«{0}]", 35185), (char)b));
				}
			}

			string data = dataText.ToString();

			if (ie.Name != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("r𐎇𐎖𐎆𐎂𐎛𐎖𐎐 Name", 29605), data);
				formatData.EndArray();
			}

			return;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDNSName ie)
		{
			// Value Format
			string value = string.Empty;
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDNSName ie)
		{
			return gnga8s.qfuvok("r𐎄𐎇𐎓𐎒𐎙𐎏𐎞𐎅 Name", 14486);
		}
	}
}
