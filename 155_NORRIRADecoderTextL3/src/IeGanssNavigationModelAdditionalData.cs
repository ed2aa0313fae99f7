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

	/// <summary>GanssNavigationModelAdditionalData
	///Used for IE "GANSS_Navigation_Model"
	///&lt;br&gt;&lt;br&gt;Version: v10
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGanssNavigationModelAdditionalData
	{
		public static void FormatIE(this Messages.L3.IeGanssNavigationModelAdditionalData ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ganssWeek", ie.ganssWeek);
			formatData.AddField("ganssToe", ie.ganssToe);
			formatData.AddField("t-toeLimit", ie.t_toeLimit);

			if(ie.OptionalsatellitesListRelatedDataList != null)
			{
				formatData.BeginIE("satellitesListRelatedDataList", IeSatellitesListRelatedDataList.GetValueText(ie.OptionalsatellitesListRelatedDataList));
				IeSatellitesListRelatedDataList.FormatIE(ie.OptionalsatellitesListRelatedDataList, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>GanssNavigationModelAdditionalData
		///</summary>

		public static string GetValueText(this Messages.L3.IeGanssNavigationModelAdditionalData ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>GanssNavigationModelAdditionalData
		///</summary>

		public static string GetName(this Messages.L3.IeGanssNavigationModelAdditionalData ie)
		{
			return "GanssNavigationModelAdditionalData";
		}
	} // class
} // namespace
