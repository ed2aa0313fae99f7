using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeOperation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeOperation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField(gnga8s.qfuvok("r𐎂𐎄𐎚𐎙𐎛𐏀𐎓\u0317𐎅𐎚𐎔𐎉 Certificate", 42279), string.Format(gnga8s.qfuvok("«{0}]", 35185), NORRIRA.Decoder.Text.Data.Tables.PCM_PPP_LCP_CALLBACKTable.Lookup(ie.Operation)));
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeOperation ie)
		{
			// Value Format
			string value = string.Empty;
			value = string.Format(gnga8s.qfuvok("αϺηϪΨγξίι", 970), ie.@Length);
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeOperation ie)
		{
			return gnga8s.qfuvok("r𐎇𐎖𐎆𐎂𐎛𐎖𐎐 Name", 16553);
		}
	}
}
