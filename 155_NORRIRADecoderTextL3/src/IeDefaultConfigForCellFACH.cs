#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDefaultConfigForCellFACH
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDefaultConfigForCellFACH ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string strdefaultConfigMode = string.Empty;
			strdefaultConfigMode = string.Format("{0}",
			                                     NORRIRA.Decoder.Text.L3.Tables.DefaultConfigModeTable.Lookup(ie.defaultConfigMode));
			formatData.AddField("defaultConfigMode", strdefaultConfigMode);
			formatData.BeginIE("defaultConfigIdForCellFACH", IeDefaultConfigIdForCellFACH.GetValueText(ie.defaultConfigIdForCellFACH));
			IeDefaultConfigIdForCellFACH.FormatIE(ie.defaultConfigIdForCellFACH, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDefaultConfigForCellFACH ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDefaultConfigForCellFACH ie)
		{
			return "DefaultConfigForCellFACH";
		}
	}
}
