using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeBOOTPOptParamList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptParamList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.@ParamRecLst != null)
			{
				string entry = string.Empty;

				formatData.BeginArray(gnga8s.qfuvok("\u0299ϝѠυљӸԑՠ", 6924), string.Empty);

				foreach (byte bt in ie.@ParamRecLst)
				{
					entry = string.Format(gnga8s.qfuvok("«{0}]", 35185), NORRIRA.Decoder.Text.Data.Tables.PCM_BOOTP_OPTIONSTable.Lookup(bt));
					formatData.BeginArrayItem(entry);
					formatData.EndArrayItem();
				}

				formatData.EndArray();

			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptParamList ie)
		{
			// Value Format
			string value = string.Empty;
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptParamList ie)
		{
			return gnga8s.qfuvok("֚טխƒԂӗժ", 23230);
		}
	}
}
