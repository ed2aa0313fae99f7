using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_DCH_AddReconf_MAC_d_Flow
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_AddReconf_MAC_d_Flow ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// E-DCH-AddReconf-MAC-d-Flow
			// ∟ mac-d-FlowIdentity: 
			// E-DCH-MAC-d-FlowIdentity
			formatData.BeginIE("mac-d-FlowIdentity", ie.mac_d_FlowIdentity.GetValueText());
			ie.mac_d_FlowIdentity.FormatIE(formatData, context);
			formatData.EndIE();
			// ∟ mac-d-FlowPowerOffset: 
			// E-DCH-MAC-d-FlowPowerOffset
			// O
			if (ie.Optionalmac_d_FlowPowerOffset != null)
			{
				formatData.BeginIE("mac-d-FlowPowerOffset", ie.Optionalmac_d_FlowPowerOffset.GetValueText());
				ie.Optionalmac_d_FlowPowerOffset.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// ∟ mac-d-FlowMaxRetrans: 
			// E-DCH-MAC-d-FlowMaxRetrans
			// O
			if (ie.Optionalmac_d_FlowMaxRetrans != null)
			{
				formatData.BeginIE("mac-d-FlowMaxRetrans", ie.Optionalmac_d_FlowMaxRetrans.GetValueText());
				ie.Optionalmac_d_FlowMaxRetrans.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// ∟ mac-d-FlowMultiplexingList: 
			// E-DCH-MAC-d-FlowMultiplexingList
			// O
			if (ie.Optionalmac_d_FlowMultiplexingList != null)
			{
				formatData.BeginIE("mac-d-FlowMultiplexingList", ie.Optionalmac_d_FlowMultiplexingList.GetValueText());
				ie.Optionalmac_d_FlowMultiplexingList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// ∟ transmissionGrantType: 
			// Choice: E_DCH_TransmissionGrantType
			// O
			if (ie.OptionaltransmissionGrantType != null)
			{
				// Map choice number 
				// Field 1 to "non-ScheduledTransGrantInfo"
				// Field 2 to "scheduledTransmissionGrantInfo"
				formatData.AddField(
					"transmissionGrantType", 
					ie.OptionaltransmissionGrantType._choice_2 == 0 ? "non-ScheduledTransGrantInfo" :
					ie.OptionaltransmissionGrantType._choice_2 == 1 ? "scheduledTransmissionGrantInfo" :
					"ERROR Unknown choice");
				// ∟ non-ScheduledTransGrantInfo
				if (ie.OptionaltransmissionGrantType.Optionalnon_ScheduledTransGrantInfo != null)
				{
					// E-DCH-non-ScheduledTransmGrantInfo
					// ∟ maxMAC-e-PDUContents: 
					// INTEGER
					formatData.AddField(
						"maxMAC-e-PDUContents", 
						ie.OptionaltransmissionGrantType.Optionalnon_ScheduledTransGrantInfo.maxMAC_e_PDUContents);
					// ∟ ms2-NonSchedTransmGrantHARQAlloc: 
					// BIT STRING
					if (ie.OptionaltransmissionGrantType.Optionalnon_ScheduledTransGrantInfo.Optionalms2_NonSchedTransmGrantHARQAlloc != null)
					{
						StringBuilder ms2_NonSchedTransmGrantHARQAllocList = new StringBuilder();
						if (ie.OptionaltransmissionGrantType.Optionalnon_ScheduledTransGrantInfo.Optionalms2_NonSchedTransmGrantHARQAlloc._BitStringArray_ms2_NonSchedTransmGrantHARQAlloc != null)
						{
							foreach (var ms2_NonSchedTransmGrantHARQAlloc in ie.OptionaltransmissionGrantType.Optionalnon_ScheduledTransGrantInfo.Optionalms2_NonSchedTransmGrantHARQAlloc._BitStringArray_ms2_NonSchedTransmGrantHARQAlloc)
							{
								ms2_NonSchedTransmGrantHARQAllocList.Append(
									string.Format("{0}", ms2_NonSchedTransmGrantHARQAlloc));
							}
						}
						{
							string ms2_NonSchedTransmGrantHARQAllocName = ms2_NonSchedTransmGrantHARQAllocList.ToString();
							{
								string ms2_NonSchedTransmGrantHARQAllocValue = string.Empty;
								if (ie.OptionaltransmissionGrantType.Optionalnon_ScheduledTransGrantInfo.Optionalms2_NonSchedTransmGrantHARQAlloc._BitStringArray_ms2_NonSchedTransmGrantHARQAlloc != null)
								{
									formatData.BeginArray("ms2-NonSchedTransmGrantHARQAlloc", ms2_NonSchedTransmGrantHARQAllocName);
									foreach (var ms2_NonSchedTransmGrantHARQAlloc in ie.OptionaltransmissionGrantType.Optionalnon_ScheduledTransGrantInfo.Optionalms2_NonSchedTransmGrantHARQAlloc._BitStringArray_ms2_NonSchedTransmGrantHARQAlloc)
									{
										ms2_NonSchedTransmGrantHARQAllocValue = string.Format("{0}", ms2_NonSchedTransmGrantHARQAlloc);
										formatData.BeginArrayItem(ms2_NonSchedTransmGrantHARQAllocValue);
										formatData.EndArrayItem();
									}
									formatData.EndArray();
								}
							}
						}
					}
				}
				// ∟ scheduledTransmissionGrantInfo
				if (ie.OptionaltransmissionGrantType.OptionalscheduledTransmissionGrantInfo != null)
				{
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_AddReconf_MAC_d_Flow ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_AddReconf_MAC_d_Flow ie)
		{
			return "E_DCH_AddReconf_MAC_d_Flow";
		}
	}
}
