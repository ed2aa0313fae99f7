namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSI6_VbsVgcsInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI6_VbsVgcsInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Inband notifications", string.Format("({0}) {1}", ie.inbandNotifications, NORRIRA.Decoder.Text.L3.Tables.InbandNotificationsTable.Lookup(ie.inbandNotifications)));
			formatData.AddField("Inband pagings", string.Format("({0}) {1}", ie.inbandPagings, NORRIRA.Decoder.Text.L3.Tables.InbandPagingsTable.Lookup(ie.inbandPagings)));
		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI6_VbsVgcsInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI6_VbsVgcsInfo ie)
		{
			return "VBS/VGCS options";
		}
	}
}
