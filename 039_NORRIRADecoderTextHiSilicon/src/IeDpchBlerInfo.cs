using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	/// <summary>
	/// Text Formatter for the HiSilicon DpchBlerInfo IE
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDpchBlerInfo
	{
        /// <summary>
		/// Gets the formatted data string for the specified HiSilicon IE.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeDpchBlerInfo ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField(Properties.Resources.SignalingDataTypeNackNum, ie.SignalingDataTypeNackNum);
			formatData.AddField(Properties.Resources.PSDataDataTypeNackNum, ie.PSDataDataTypeNackNum);
			formatData.AddField(Properties.Resources.CsADataTypeNackNum, ie.CsADataTypeNackNum);
			formatData.AddField(Properties.Resources.CsBDataTypeNackNum, ie.CsBDataTypeNackNum);
			formatData.AddField(Properties.Resources.CsCDataTypeNackNum, ie.CsCDataTypeNackNum);
			formatData.AddField(Properties.Resources.CsMediaDataTypeNackNum, ie.CsMediaDataTypeNackNum);
			formatData.AddField(Properties.Resources.SignalingDataTypeTotalNum, ie.SignalingDataTypeTotalNum);
			formatData.AddField(Properties.Resources.PSDataDataTypeTotalNum, ie.PSDataDataTypeTotalNum);
			formatData.AddField(Properties.Resources.CsADataTypeTotalNum, ie.CsADataTypeTotalNum);
			formatData.AddField(Properties.Resources.CsBDataTypeTotalNum, ie.CsBDataTypeTotalNum);
			formatData.AddField(Properties.Resources.CsCDataTypeTotalNum, ie.CsCDataTypeTotalNum);
			formatData.AddField(Properties.Resources.CsMediaDataTypeTotalNum, ie.CsMediaDataTypeTotalNum);
			formatData.AddField(Properties.Resources.DpchTotalTbNack, ie.DpchTotalTbNack);
			formatData.AddField(Properties.Resources.DpchTotalTbNum, ie.DpchTotalTbNum);
			formatData.AddField(Properties.Resources.VoiceERRNum, ie.VoiceERRNum);
			formatData.AddField(Properties.Resources.VoiceTotalNum, ie.VoiceTotalNum);
			
		}

		/// <summary>
		/// Gets the formatted value of the specified HiSilicon IE.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeDpchBlerInfo ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the formatted name of the specified HiSilicon IE.
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeDpchBlerInfo ie)
		{
			return Properties.Resources.DpchBlerInfo;
		}
	}
}
