using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeRLC_SequenceNumber
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_SequenceNumber ie,FormatData formatData, TextDecoderContext context)
			{
			}
			/// <summary>
			/// Get the value of this IE
			/// </summary>
			/// <ul:code>
			/// <ul:case language="C#">
			/// <ul:return><c><see cref="string"/></c></ul:return>
			/// </ul:case>
			/// <ul:case language="VBNET">
			/// <ul:return><c><see cref="string"/></c></ul:return>
			/// </ul:case>
			/// <ul:case language="CPP">
			/// <ul:return><c><see cref="string"/></c></ul:return>
			/// </ul:case>
			/// </ul:code>
			/// <returns>The value of this IE</returns>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_SequenceNumber ie)
			{
				string svalue = String.Empty;
				svalue = String.Format("{0}", ie.RLC_SequenceNumber);
				return svalue;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_SequenceNumber ie)
			{
				return "RLC_SequenceNumber";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeIdleIntervalMeasCapabEUTRAList
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAList ie,FormatData formatData, TextDecoderContext context)
			{
				string arrayIndex = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("IdleIntervalMeasCapabEUTRAList", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRA _sequence_1Element in ie._sequence_1)
					{
						formatData.BeginArrayItem(arrayIndex);
						IeIdleIntervalMeasCapabEUTRA.FormatIE(_sequence_1Element, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAList ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAList ie)
			{
				return "IdleIntervalMeasCapabEUTRAList";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeUE_Positioning_GPS_DGPS_Corrections
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections ie,FormatData formatData, TextDecoderContext context)
			{
				{
					formatData.BeginIE("gps-TOW", IeGPS_TOW_1sec.GetValueText(ie.gps_TOW));
					IeGPS_TOW_1sec.FormatIE(ie.gps_TOW, formatData, context);
					formatData.EndIE();
				}
				String svalue = String.Empty;
				svalue = String.Format("{0}", DiffCorrectionStatusTable.Lookup(ie.statusHealth));
				formatData.AddField("statusHealth", svalue);
				{
					formatData.BeginIE("dgps-CorrectionSatInfoList", IeDGPS_CorrectionSatInfoList.GetValueText(ie.dgps_CorrectionSatInfoList));
					IeDGPS_CorrectionSatInfoList.FormatIE(ie.dgps_CorrectionSatInfoList, formatData, context);
					formatData.EndIE();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections ie)
			{
				return "UE_Positioning_GPS_DGPS_Corrections";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeIndividualDL_CCTrCH_Info
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIndividualDL_CCTrCH_Info ie,FormatData formatData, TextDecoderContext context)
			{
				{
					formatData.BeginIE("dl-TFCS-Identity", IeTFCS_Identity.GetValueText(ie.dl_TFCS_Identity));
					IeTFCS_Identity.FormatIE(ie.dl_TFCS_Identity, formatData, context);
					formatData.EndIE();
				}
				String svalue = String.Empty;
				if (ie._choice_2 == 0)
				{
					svalue = "explicit-config";
				}
				else if (ie._choice_2 == 1)
				{
					svalue = "sameAsUL";
				}
				else
				{
					svalue = "ERROR Unknown choice";
				}
				formatData.AddField("tfcs-SignallingMode", svalue);
				if (ie.Optionalexplicit_config != null)
				{
					formatData.BeginIE("explicit-config", IeTFCS.GetValueText(ie.Optionalexplicit_config));
					IeTFCS.FormatIE(ie.Optionalexplicit_config, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalsameAsUL != null)
				{
					formatData.BeginIE("sameAsUL", IeTFCS_Identity.GetValueText(ie.OptionalsameAsUL));
					IeTFCS_Identity.FormatIE(ie.OptionalsameAsUL, formatData, context);
					formatData.EndIE();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIndividualDL_CCTrCH_Info ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIndividualDL_CCTrCH_Info ie)
			{
				return "IndividualDL_CCTrCH_Info";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeRACH_TransmissionParameters
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRACH_TransmissionParameters ie,FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("mmax", ie.mmax);
				{
					formatData.BeginIE("nb01Min", IeNB01.GetValueText(ie.nb01Min));
					IeNB01.FormatIE(ie.nb01Min, formatData, context);
					formatData.EndIE();
				}
				{
					formatData.BeginIE("nb01Max", IeNB01.GetValueText(ie.nb01Max));
					IeNB01.FormatIE(ie.nb01Max, formatData, context);
					formatData.EndIE();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRACH_TransmissionParameters ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRACH_TransmissionParameters ie)
			{
				return "RACH_TransmissionParameters";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeNetworkAssistedGANSS_Supported_List_v860ext
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNetworkAssistedGANSS_Supported_List_v860ext ie,FormatData formatData, TextDecoderContext context)
			{
				string arrayIndex = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("NetworkAssistedGANSS-Supported-List-v860ext", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeNetworkAssistedGANSS_Supported_List_v860ext._sequence_1Element _sequence_1Element in ie._sequence_1)
					{
						formatData.BeginArrayItem(arrayIndex);
						if (_sequence_1Element.Optionalsbas_Ids != null)
						{
						StringBuilder _sbas_Ids = new StringBuilder();
						if (_sequence_1Element.Optionalsbas_Ids._BitStringArray_sbas_Ids != null)
						{
							foreach (byte _sbas_Ids_Repeat in _sequence_1Element.Optionalsbas_Ids._BitStringArray_sbas_Ids)
							{
								_sbas_Ids.Append(String.Format("{0}",_sbas_Ids_Repeat));
							}
						}
						String svalue = _sbas_Ids.ToString();
						string arrayIndex1 = String.Empty;
						if (_sequence_1Element.Optionalsbas_Ids._BitStringArray_sbas_Ids != null)
						{
							formatData.BeginArray("sbas-Ids", svalue);
							foreach (byte _sbas_Ids_Repeat in _sequence_1Element.Optionalsbas_Ids._BitStringArray_sbas_Ids)
							{
								arrayIndex1 = String.Format("{0}", _sbas_Ids_Repeat);
								formatData.BeginArrayItem(arrayIndex1);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					if (_sequence_1Element.OptionalgANSS_SignalIds != null)
					{
						StringBuilder _gANSS_SignalIds = new StringBuilder();
						if (_sequence_1Element.OptionalgANSS_SignalIds._BitStringArray_gANSS_SignalIds != null)
						{
							foreach (byte _gANSS_SignalIds_Repeat in _sequence_1Element.OptionalgANSS_SignalIds._BitStringArray_gANSS_SignalIds)
							{
								_gANSS_SignalIds.Append(String.Format("{0}",_gANSS_SignalIds_Repeat));
							}
						}
						String svalue = _gANSS_SignalIds.ToString();
						string arrayIndex1 = String.Empty;
						if (_sequence_1Element.OptionalgANSS_SignalIds._BitStringArray_gANSS_SignalIds != null)
						{
							formatData.BeginArray("gANSS-SignalIds", svalue);
							foreach (byte _gANSS_SignalIds_Repeat in _sequence_1Element.OptionalgANSS_SignalIds._BitStringArray_gANSS_SignalIds)
							{
								arrayIndex1 = String.Format("{0}", _gANSS_SignalIds_Repeat);
								formatData.BeginArrayItem(arrayIndex1);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					if (_sequence_1Element.Optionalnon_native_AD_choices_supported != null)
					{
						{
							formatData.BeginIE("non-native-AD-choices-supported: true", IeDummyIE.GetValueText(_sequence_1Element.Optionalnon_native_AD_choices_supported));
							IeDummyIE.FormatIE(_sequence_1Element.Optionalnon_native_AD_choices_supported, formatData, context);
							formatData.EndIE();
						}
					}
					formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNetworkAssistedGANSS_Supported_List_v860ext ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNetworkAssistedGANSS_Supported_List_v860ext ie)
			{
				return "NetworkAssistedGANSS_Supported_List_v860ext";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeUSCH_TransportChannelsInfo
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUSCH_TransportChannelsInfo ie,FormatData formatData, TextDecoderContext context)
			{
				string arrayIndex = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("USCH-TransportChannelsInfo", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeUSCH_TransportChannelsInfo._sequence_1Element _sequence_1Element in ie._sequence_1)
					{
						formatData.BeginArrayItem(arrayIndex);
						{
							formatData.BeginIE("usch-TransportChannelIdentity", IeTransportChannelIdentity.GetValueText(_sequence_1Element.usch_TransportChannelIdentity));
							IeTransportChannelIdentity.FormatIE(_sequence_1Element.usch_TransportChannelIdentity, formatData, context);
							formatData.EndIE();
						}
						{
							formatData.BeginIE("usch-TFS", IeTransportFormatSet.GetValueText(_sequence_1Element.usch_TFS));
							IeTransportFormatSet.FormatIE(_sequence_1Element.usch_TFS, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUSCH_TransportChannelsInfo ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUSCH_TransportChannelsInfo ie)
			{
				return "USCH_TransportChannelsInfo";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeIndividualTS_InterferenceList
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIndividualTS_InterferenceList ie,FormatData formatData, TextDecoderContext context)
			{
				string arrayIndex = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("IndividualTS-InterferenceList", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeIndividualTS_Interference _sequence_1Element in ie._sequence_1)
					{
						formatData.BeginArrayItem(arrayIndex);
						IeIndividualTS_Interference.FormatIE(_sequence_1Element, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIndividualTS_InterferenceList ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIndividualTS_InterferenceList ie)
			{
				return "IndividualTS_InterferenceList";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeNetworkAssistedGANSS_Supported_List
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNetworkAssistedGANSS_Supported_List ie,FormatData formatData, TextDecoderContext context)
			{
				string arrayIndex = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("NetworkAssistedGANSS-Supported-List", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeNetworkAssistedGANSS_Supported_List._sequence_1Element _sequence_1Element in ie._sequence_1)
					{
						formatData.BeginArrayItem(arrayIndex);
						if (_sequence_1Element.OptionalgANSS_Id != null)
						{
						String svalue = String.Empty;
						if (_sequence_1Element.OptionalgANSS_Id.gANSS_Id == 0)
						{
							svalue = "sbas";
						}
						else if (_sequence_1Element.OptionalgANSS_Id.gANSS_Id == 1)
						{
							svalue = "modernizedGPS";
						}
						else if (_sequence_1Element.OptionalgANSS_Id.gANSS_Id == 2)
						{
							svalue = "qzss";
						}
						else if (_sequence_1Element.OptionalgANSS_Id.gANSS_Id == 3)
						{
							svalue = "glonass";
						}
						else if (_sequence_1Element.OptionalgANSS_Id.gANSS_Id == 4)
						{
							svalue = "spare4";
						}
						else if (_sequence_1Element.OptionalgANSS_Id.gANSS_Id == 5)
						{
							svalue = "spare3";
						}
						else if (_sequence_1Element.OptionalgANSS_Id.gANSS_Id == 6)
						{
							svalue = "spare2";
						}
						else if (_sequence_1Element.OptionalgANSS_Id.gANSS_Id == 7)
						{
							svalue = "spare1";
						}
						else
						{
							svalue = "ERROR Unknown enum";
						}
						formatData.AddField("gANSS-Id", svalue);
					}
					{
						String svalue = String.Empty;
						svalue = String.Format("{0}", GANSS_ModeTable.Lookup(_sequence_1Element.gANSS_Mode));
						formatData.AddField("gANSS-Mode", svalue);
					}
					if (_sequence_1Element.OptionalgANSS_SignalId != null)
					{
						{
							formatData.BeginIE("gANSS-SignalId", IeGANSS_Signal_Id.GetValueText(_sequence_1Element.OptionalgANSS_SignalId));
							IeGANSS_Signal_Id.FormatIE(_sequence_1Element.OptionalgANSS_SignalId, formatData, context);
							formatData.EndIE();
						}
					}
					{
						String svalue = String.Empty;
						if (_sequence_1Element.supportForUE_GANSS_TimingOfCellFrames == 0)
						{
							svalue = "False";
						}
						else
						{
							svalue = "True";
						}
						formatData.AddField("supportForUE-GANSS-TimingOfCellFrames", svalue);
					}
					if (_sequence_1Element.OptionalsupportForUE_GANSS_CarrierPhaseMeasurement != null)
					{
						String svalue = String.Empty;
						if (_sequence_1Element.OptionalsupportForUE_GANSS_CarrierPhaseMeasurement == 0)
						{
							svalue = "False";
						}
						else
						{
							svalue = "True";
						}
						formatData.AddField("supportForUE-GANSS-CarrierPhaseMeasurement", svalue);
					}
					formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNetworkAssistedGANSS_Supported_List ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNetworkAssistedGANSS_Supported_List ie)
			{
				return "NetworkAssistedGANSS_Supported_List";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext ie,FormatData formatData, TextDecoderContext context)
			{
				if (ie.OptionalganssAddIonoModelReq != null)
				{
					StringBuilder _ganssAddIonoModelReq1 = new StringBuilder();
					if (ie.OptionalganssAddIonoModelReq._BitStringArray_ganssAddIonoModelReq != null)
					{
						foreach (byte _ganssAddIonoModelReq_Repeat in ie.OptionalganssAddIonoModelReq._BitStringArray_ganssAddIonoModelReq)
						{
							_ganssAddIonoModelReq1.Append(String.Format("{0}", _ganssAddIonoModelReq_Repeat));
						}
					}
					String svalue = _ganssAddIonoModelReq1.ToString();
					string arrayIndex = String.Empty;
					if (ie.OptionalganssAddIonoModelReq._BitStringArray_ganssAddIonoModelReq != null)
					{
						formatData.BeginArray("ganssAddIonoModelReq", svalue);
						foreach (byte _ganssAddIonoModelReq_Repeat in ie.OptionalganssAddIonoModelReq._BitStringArray_ganssAddIonoModelReq)
						{
							arrayIndex = String.Format("{0}", _ganssAddIonoModelReq_Repeat);
							formatData.BeginArrayItem(arrayIndex);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
				if (ie.OptionalganssEOPreq != null)
				{
					{
						formatData.BeginIE("ganssEOPreq: true", IeDummyIE.GetValueText(ie.OptionalganssEOPreq));
						IeDummyIE.FormatIE(ie.OptionalganssEOPreq, formatData, context);
						formatData.EndIE();
					}
				}
				{
					formatData.BeginIE("ganssRequestedGenericAssistanceDataList", IeGanssRequestedGenericAssistanceDataList_v860ext.GetValueText(ie.ganssRequestedGenericAssistanceDataList));
					IeGanssRequestedGenericAssistanceDataList_v860ext.FormatIE(ie.ganssRequestedGenericAssistanceDataList, formatData, context);
					formatData.EndIE();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext ie)
			{
				return "UE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeIdleIntervalMeasCapabEUTRAExtensionList
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAExtensionList ie,FormatData formatData, TextDecoderContext context)
			{
				string arrayIndex = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("IdleIntervalMeasCapabEUTRAExtensionList", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAExtension _sequence_1Element in ie._sequence_1)
					{
						formatData.BeginArrayItem(arrayIndex);
						IeIdleIntervalMeasCapabEUTRAExtension.FormatIE(_sequence_1Element, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAExtensionList ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAExtensionList ie)
			{
				return "IdleIntervalMeasCapabEUTRAExtensionList";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeE_HICH_Information_CommonEdch
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_CommonEdch ie,FormatData formatData, TextDecoderContext context)
			{
				if (ie.OptionalchannelisationCode != null)
				{
					{
						formatData.BeginIE("channelisationCode", IeE_HICH_ChannelisationCode.GetValueText(ie.OptionalchannelisationCode));
						IeE_HICH_ChannelisationCode.FormatIE(ie.OptionalchannelisationCode, formatData, context);
						formatData.EndIE();
					}
				}
				if (ie.OptionalsignatureSequence != null)
				{
					{
						formatData.BeginIE("signatureSequence", IeE_HICH_RGCH_SignatureSequence.GetValueText(ie.OptionalsignatureSequence));
						IeE_HICH_RGCH_SignatureSequence.FormatIE(ie.OptionalsignatureSequence, formatData, context);
						formatData.EndIE();
					}
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_CommonEdch ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_CommonEdch ie)
			{
				return "E_HICH_Information_CommonEdch";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeReportingCellStatusOpt_r10
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReportingCellStatusOpt_r10 ie,FormatData formatData, TextDecoderContext context)
			{
				if (ie.OptionalreportingCellStatus != null)
				{
					{
						formatData.BeginIE("reportingCellStatus", IeReportingCellStatus_r10.GetValueText(ie.OptionalreportingCellStatus));
						IeReportingCellStatus_r10.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
						formatData.EndIE();
					}
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReportingCellStatusOpt_r10 ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReportingCellStatusOpt_r10 ie)
			{
				return "ReportingCellStatusOpt_r10";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeLoggedMeasInterRATNeighbourMeas_vb50ext
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas_vb50ext ie,FormatData formatData, TextDecoderContext context)
			{
				{
					formatData.BeginIE("loggedMeasEUTRAFreqList", IeLoggedMeasEUTRAFreqList_vb50ext.GetValueText(ie.loggedMeasEUTRAFreqList));
					IeLoggedMeasEUTRAFreqList_vb50ext.FormatIE(ie.loggedMeasEUTRAFreqList, formatData, context);
					formatData.EndIE();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas_vb50ext ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas_vb50ext ie)
			{
				return "LoggedMeasInterRATNeighbourMeas_vb50ext";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeNewIntraFreqCellList_r10
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r10 ie,FormatData formatData, TextDecoderContext context)
			{
				string arrayIndex = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("NewIntraFreqCellList-r10", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_r10 _sequence_1Element in ie._sequence_1)
					{
						formatData.BeginArrayItem(arrayIndex);
						IeNewIntraFreqCell_r10.FormatIE(_sequence_1Element, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r10 ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r10 ie)
			{
				return "NewIntraFreqCellList_r10";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeRRC_MessageSequenceNumberList
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRC_MessageSequenceNumberList ie,FormatData formatData, TextDecoderContext context)
			{
				string arrayIndex = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("RRC-MessageSequenceNumberList", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeRRC_MessageSequenceNumber _sequence_1Element in ie._sequence_1)
					{
						arrayIndex = String.Format("{0}", _sequence_1Element.RRC_MessageSequenceNumber);
						formatData.BeginArrayItem(arrayIndex);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRC_MessageSequenceNumberList ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRC_MessageSequenceNumberList ie)
			{
				return "RRC_MessageSequenceNumberList";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeLoggedMeasServingCellMeas_FDD_vb50ext
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_FDD_vb50ext ie,FormatData formatData, TextDecoderContext context)
			{
				if (ie.OptionalplmnIdentity != null)
				{
					{
						formatData.BeginIE("plmnIdentity", IePLMN_Identity.GetValueText(ie.OptionalplmnIdentity));
						IePLMN_Identity.FormatIE(ie.OptionalplmnIdentity, formatData, context);
						formatData.EndIE();
					}
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_FDD_vb50ext ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_FDD_vb50ext ie)
			{
				return "LoggedMeasServingCellMeas_FDD_vb50ext";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeEUTRA_SIAcquisition
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIAcquisition ie,FormatData formatData, TextDecoderContext context)
			{
				{
					formatData.BeginIE("earfcn", IeEARFCN.GetValueText(ie.earfcn));
					IeEARFCN.FormatIE(ie.earfcn, formatData, context);
					formatData.EndIE();
				}
				{
					formatData.BeginIE("physicalCellIdentity", IeEUTRA_PhysicalCellIdentity.GetValueText(ie.physicalCellIdentity));
					IeEUTRA_PhysicalCellIdentity.FormatIE(ie.physicalCellIdentity, formatData, context);
					formatData.EndIE();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIAcquisition ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIAcquisition ie)
			{
				return "EUTRA_SIAcquisition";
			}
		}
		/// <summary>
		/// The representation of A IE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static class IeDL_TrCH_TypeId1_r5
		{
			/// <summary>
			/// Format this IE
			/// </summary>
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TrCH_TypeId1_r5 ie,FormatData formatData, TextDecoderContext context)
			{
				String svalue = String.Empty;
				if (ie._choice_2 == 0)
				{
					svalue = "dch";
				}
				else if (ie._choice_2 == 1)
				{
					svalue = "dsch";
				}
				else if (ie._choice_2 == 2)
				{
					svalue = "hsdsch";
				}
				else
				{
					svalue = "ERROR Unknown choice";
				}
				formatData.AddField("DL-TrCH-TypeId1-r5", svalue);
				if (ie.Optionaldch != null)
				{
					formatData.BeginIE("dch", IeTransportChannelIdentity.GetValueText(ie.Optionaldch));
					IeTransportChannelIdentity.FormatIE(ie.Optionaldch, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaldsch != null)
				{
					formatData.BeginIE("dsch", IeTransportChannelIdentity.GetValueText(ie.Optionaldsch));
					IeTransportChannelIdentity.FormatIE(ie.Optionaldsch, formatData, context);
					formatData.EndIE();
				}
			}
			/// <summary>Creates a Dummy string if needed</summary>
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TrCH_TypeId1_r5 ie)
			{
				return String.Empty;
			}
			/// <summary>
			/// Retrieves the Name for IE
			/// </summary>
			public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TrCH_TypeId1_r5 ie)
			{
				return "DL_TrCH_TypeId1_r5";
			}
		}

}
