using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using IE = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// This file is generated automatically from the ASN.1 message definition
	/// for test, part of IE decoding.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSoundingRS_UL_ConfigDedicated
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicated ie, FormatData formatData, TextDecoderContext context)
		{
            String choice1 = string.Empty;
            switch (ie._choice_2)
            {
                case 0:
                    {
                        choice1 = "Setup";
                    }
                    break;
                case 1:
                    {
                        choice1 = "Release";
                    }
                    break;
                default:
                    {
                        choice1 = "Unknown choice";
                    }
                    break;
            }
			formatData.AddField("Choice 1", choice1);

			if (ie.Optionalrelease != null)
			{
			}

			if (ie.Optionalsetup != null)
			{
                string isrs_Bandwidth = string.Empty;
                switch (ie.Optionalsetup.srs_Bandwidth)
                {
                    case 0:
                        {
                            isrs_Bandwidth = "BW0";
                        }
                        break;
                    case 1:
                        {
                            isrs_Bandwidth = "BW1";
                        }
                        break;
                    case 2:
                        {
                            isrs_Bandwidth = "BW2";
                        }
                        break;
                    case 3:
                        {
                            isrs_Bandwidth = "BW3";
                        }
                        break;
                    default:
                        {
                            isrs_Bandwidth = "Unknown";
                        }
                        break;
                }
                formatData.AddField("srs_Bandwidth", isrs_Bandwidth);
                String isrs_HoppingBandwidth = string.Empty;
                switch (ie.Optionalsetup.srs_HoppingBandwidth)
                {
                    case 0:
                        {
                            isrs_HoppingBandwidth = "hbw0";
                        }
                        break;
                    case 1:
                        {
                            isrs_HoppingBandwidth = "hbw1";
                        }
                        break;
                    case 2:
                        {
                            isrs_HoppingBandwidth = "hbw2";
                        }
                        break;
                    case 3:
                        {
                            isrs_HoppingBandwidth = "hbw3";
                        }
                        break;
                    default:
                        {
                            isrs_HoppingBandwidth = "Unknown";
                        }
                        break;
                }
                formatData.AddField("srs_HoppingBandwidth", isrs_HoppingBandwidth);
                formatData.AddField("freqDomainPosition", ie.Optionalsetup.freqDomainPosition);
                String iduration = string.Empty;
                if ((ie.Optionalsetup.duration == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicated.DurationEnum.Single))
                {
                    iduration = "Single";
                }
                else 
                {
                    iduration = "Inf";
                }
                formatData.AddField("Duration", iduration);

                formatData.AddField("srs_ConfigIndex", ie.Optionalsetup.srs_ConfigIndex);
                formatData.AddField("transmissionComb", ie.Optionalsetup.transmissionComb);
                String icyclicShift = string.Empty;
                switch (ie.Optionalsetup.cyclicShift)
                {
                    case 0:
                        {
                            icyclicShift = "cs0";
                        }
                        break;
                    case 1:
                        {
                            icyclicShift = "cs1";
                        }
                        break;
                    case 2:
                        {
                            icyclicShift = "cs2";
                        }
                        break;
                    case 3:
                        {
                            icyclicShift = "cs3";
                        }
                        break;
                    case 4:
                        {
                            icyclicShift = "cs4";
                        }
                        break;
                    case 5:
                        {
                            icyclicShift = "cs5";
                        }
                        break;
                    case 6:
                        {
                            icyclicShift = "cs6";
                        }
                        break;
                    case 7:
                        {
                            icyclicShift = "cs7";
                        }
                        break;
                    default:
                        {
                            icyclicShift = "Unknown";
                        }
                        break;
                }
                formatData.AddField("cyclicShift", icyclicShift);
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicated ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicated ie)
		{
			return "SoundingRS_UL_ConfigDedicated";
		}

	}

	/// <summary>
	/// This file is generated automatically from the ASN.1 message definition
	/// for test, part of IE decoding.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeOther_Parameters_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeOther_Parameters_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalinDeviceCoexInd_r11 != null)
			{
				formatData.BeginIE("inDeviceCoexInd_r11", IeDummyIE.GetValueText(ie.OptionalinDeviceCoexInd_r11));
				IeDummyIE.FormatIE(ie.OptionalinDeviceCoexInd_r11, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalpowerPrefInd_r11 != null)
			{
				formatData.BeginIE("powerPrefInd_r11", IeDummyIE.GetValueText(ie.OptionalpowerPrefInd_r11));
				IeDummyIE.FormatIE(ie.OptionalpowerPrefInd_r11, formatData, context);
				formatData.EndIE();
			}

            if (ie.Optionalue_Rx_TxTimeDiffMeasurements_r11 != null)
			{
				formatData.BeginIE("ue_Rx_TxTimeDiffMeasurements_r11", IeDummyIE.GetValueText(ie.Optionalue_Rx_TxTimeDiffMeasurements_r11));
				IeDummyIE.FormatIE(ie.Optionalue_Rx_TxTimeDiffMeasurements_r11, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeOther_Parameters_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeOther_Parameters_r11 ie)
		{
			return "Other_Parameters_r11";
		}

	}

	/// <summary>
	/// This file is generated automatically from the ASN.1 message definition
	/// for test, part of IE decoding.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellReselectionPriority
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionPriority ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionPriority ie)
		{
			string value = string.Empty;
			value = string.Format("{0}", ie.CellReselectionPriority);
			return value;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionPriority ie)
		{
			return "CellReselectionPriority";
		}

	}

	/// <summary>
	/// This file is generated automatically from the ASN.1 message definition
	/// for test, part of IE decoding.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhyLayerParameters_v1130
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1130 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalcrs_InterfHandl_r11 != null)
			{
				formatData.BeginIE("crs_InterfHandl_r11", IeDummyIE.GetValueText(ie.Optionalcrs_InterfHandl_r11));
				IeDummyIE.FormatIE(ie.Optionalcrs_InterfHandl_r11, formatData, context);
				formatData.EndIE();
			}

            if (ie.OptionalePDCCH_r11 != null)
			{
				formatData.BeginIE("ePDCCH_r11", IeDummyIE.GetValueText(ie.OptionalePDCCH_r11));
				IeDummyIE.FormatIE(ie.OptionalePDCCH_r11, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalmultiACK_CSI_Reporting_r11 != null)
			{
				formatData.BeginIE("multiACK_CSI_Reporting_r11", IeDummyIE.GetValueText(ie.OptionalmultiACK_CSI_Reporting_r11));
				IeDummyIE.FormatIE(ie.OptionalmultiACK_CSI_Reporting_r11, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalss_CCH_InterfHandl_r11 != null)
			{
				formatData.BeginIE("ss_CCH_InterfHandl_r11", IeDummyIE.GetValueText(ie.Optionalss_CCH_InterfHandl_r11));
				IeDummyIE.FormatIE(ie.Optionalss_CCH_InterfHandl_r11, formatData, context);
				formatData.EndIE();
			}

            if (ie.Optionaltdd_SpecialSubframe_r11 != null)
			{
				formatData.BeginIE("tdd_SpecialSubframe_r11", IeDummyIE.GetValueText(ie.Optionaltdd_SpecialSubframe_r11));
				IeDummyIE.FormatIE(ie.Optionaltdd_SpecialSubframe_r11, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaltxDiv_PUCCH1b_ChSelect_r11 != null)
			{
				formatData.BeginIE("txDiv_PUCCH1b_ChSelect_r11", IeDummyIE.GetValueText(ie.OptionaltxDiv_PUCCH1b_ChSelect_r11));
				IeDummyIE.FormatIE(ie.OptionaltxDiv_PUCCH1b_ChSelect_r11, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalul_CoMP_r11 != null)
			{
				formatData.BeginIE("ul_CoMP_r11", IeDummyIE.GetValueText(ie.Optionalul_CoMP_r11));
				IeDummyIE.FormatIE(ie.Optionalul_CoMP_r11, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1130 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1130 ie)
		{
			return "PhyLayerParameters_v1130";
		}

	}

	/// <summary>
	/// This file is generated automatically from the ASN.1 message definition
	/// for test, part of IE decoding.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_EUTRA_Capability_v1180_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1180_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalrf_Parameters_v1180 != null)
			{
				formatData.BeginIE("rf_Parameters_v1180", IeRF_Parameters_v1180.GetValueText(ie.Optionalrf_Parameters_v1180));
				IeRF_Parameters_v1180.FormatIE(ie.Optionalrf_Parameters_v1180, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalmbms_Parameters_r11 != null)
			{
				formatData.BeginIE("mbms_Parameters_r11", IeMBMS_Parameters_r11.GetValueText(ie.Optionalmbms_Parameters_r11));
				IeMBMS_Parameters_r11.FormatIE(ie.Optionalmbms_Parameters_r11, formatData, context);
				formatData.EndIE();
			}

            if (ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1180 != null)
			{
				formatData.BeginIE("fdd_Add_UE_EUTRA_Capabilities_v1180", IeUE_EUTRA_CapabilityAddXDD_Mode_v1180.GetValueText(ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1180));
				IeUE_EUTRA_CapabilityAddXDD_Mode_v1180.FormatIE(ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1180, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1180 != null)
			{
				formatData.BeginIE("tdd_Add_UE_EUTRA_Capabilities_v1180", IeUE_EUTRA_CapabilityAddXDD_Mode_v1180.GetValueText(ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1180));
				IeUE_EUTRA_CapabilityAddXDD_Mode_v1180.FormatIE(ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1180, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1180_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1180_IEs ie)
		{
			return "UE_EUTRA_Capability_v1180_IEs";
		}

	}

	/// <summary>
	/// This file is generated automatically from the ASN.1 message definition
	/// for test, part of IE decoding.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBandCombinationParameters_v1090
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParameters_v1090 ie, FormatData formatData, TextDecoderContext context)
		{
            if ((ie._sequence_1 != null))
			{
				formatData.BeginArray("BandParameterList_v1090", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_v1090 items in ie._sequence_1)
				{
					formatData.BeginArrayItem(string.Empty);
					IeBandParameters_v1090.FormatIE(items, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParameters_v1090 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParameters_v1090 ie)
		{
			return "BandCombinationParameters_v1090";
		}

	}

	/// <summary>
	/// This file is generated automatically from the ASN.1 message definition
	/// for test, part of IE decoding.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeARFCN_ValueEUTRA_v9e0
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueEUTRA_v9e0 ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueEUTRA_v9e0 ie)
		{
			string value = string.Empty;
			value = string.Format("{0}", ie.ARFCN_ValueEUTRA_v9e0);
			return value;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueEUTRA_v9e0 ie)
		{
			return "ARFCN_ValueEUTRA_v9e0";
		}

	}

	/// <summary>
	/// This file is generated automatically from the ASN.1 message definition
	/// for test, part of IE decoding.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasParameters_v1130
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters_v1130 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalrsrqMeasWideband_r11 != null)
			{
				formatData.BeginIE("rsrqMeasWideband_r11", IeDummyIE.GetValueText(ie.OptionalrsrqMeasWideband_r11));
				IeDummyIE.FormatIE(ie.OptionalrsrqMeasWideband_r11, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters_v1130 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters_v1130 ie)
		{
			return "MeasParameters_v1130";
		}

	}
}
