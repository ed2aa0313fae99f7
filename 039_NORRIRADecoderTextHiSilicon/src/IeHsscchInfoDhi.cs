using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsscchInfoDhi
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHsscchInfoDhi ie, FormatData formatData, TextDecoderContext context)
		{
			#region IE

			formatData.BeginIE("HSSCCH_Info_DHI", IeJdInfo.GetValueText(ie.HsScchInfo));
			IeJdInfo.FormatIE(ie.HsScchInfo, formatData, context);
			formatData.EndIE();

			#endregion

			formatData.AddField("Bler_Target", ie.BlerTarget);
			formatData.AddField("HSSICH_TimeSlot_Number", ie.HssichTimeslotNumber);

			#region IE

			formatData.BeginIE("HS_SICH_BC_INFO", IeBcInfo.GetValueText(ie.HsSichBcInfo));
			IeBcInfo.FormatIE(ie.HsSichBcInfo, formatData, context);
			formatData.EndIE();

			#endregion

			formatData.AddField("NACK_ACK_Power_Offset", ie.NackAckPowerOffset);
			formatData.AddField("Power_level_hssich", ie.PowerLevelHssich);
			formatData.AddField("TPC_STEP_SIZE", ie.TpcStepSize);
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHsscchInfoDhi ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHsscchInfoDhi ie)
		{
			return "HSSCCH_Info_DHI";
		}
	}
}
