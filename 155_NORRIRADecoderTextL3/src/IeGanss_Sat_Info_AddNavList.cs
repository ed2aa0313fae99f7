namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3.Tables;
	using System;
	using System.CodeDom.Compiler;

	/// <summary>Ganss-Sat-Info-AddNavList
	///Used for IE "Ganss-Sat-Info-AddNavList"
	///&lt;br&gt;&lt;br&gt;Version: v10
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGanss_Sat_Info_AddNavList
	{
		public static void FormatIE(this Messages.L3.IeGanss_Sat_Info_AddNavList ie, FormatData formatData, TextDecoderContext context)
		{
		{
			string itemValueText = "";
			if (ie._sequence_1 != null) {
				formatData.BeginArray("Ganss-Sat-Info-AddNavList", string.Empty);
				foreach(Messages.L3.IeGanss_Sat_Info_AddNav _singleIE_1 in ie._sequence_1) {
					formatData.BeginArrayItem(itemValueText);
					IeGanss_Sat_Info_AddNav.FormatIE(_singleIE_1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			}

		}

		/// <summary>Ganss-Sat-Info-AddNavList
		///</summary>

		public static string GetValueText(this Messages.L3.IeGanss_Sat_Info_AddNavList ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>Ganss-Sat-Info-AddNavList
		///</summary>

		public static string GetName(this Messages.L3.IeGanss_Sat_Info_AddNavList ie)
		{
			return "Ganss_Sat_Info_AddNavList";
		}
	} // class
} // namespace
