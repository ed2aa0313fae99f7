using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class E_AGCH_InactivityMonitorThreshold_TDD128Table
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128 key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128, string>
		{
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_0, "radio-frames-0"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_1, "radio-frames-1"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_2, "radio-frames-2"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_4, "radio-frames-4"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_8, "radio-frames-8"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_16, "radio-frames-16"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_32, "radio-frames-32"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_64, "radio-frames-64"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_128, "radio-frames-128"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_256, "radio-frames-256"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.radio_frames_512, "radio-frames-512"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.spare5, "spare5"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.spare4, "spare4"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.spare3, "spare3"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.spare2, "spare2"},
			{NORRIRA.Decoder.Messages.L3.E_AGCH_InactivityMonitorThreshold_TDD128.infinity, "infinity"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SFN_SFN_OTD_TypeTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.SFN_SFN_OTD_Type key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.SFN_SFN_OTD_Type), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.SFN_SFN_OTD_Type), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.SFN_SFN_OTD_Type, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.SFN_SFN_OTD_Type, string>
		{
			{NORRIRA.Decoder.Messages.L3.SFN_SFN_OTD_Type.noReport, "noReport"},
			{NORRIRA.Decoder.Messages.L3.SFN_SFN_OTD_Type.type1, "type1"},
			{NORRIRA.Decoder.Messages.L3.SFN_SFN_OTD_Type.type2, "type2"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RB_StopContinueTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.RB_StopContinue key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.RB_StopContinue), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.RB_StopContinue), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.RB_StopContinue, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.RB_StopContinue, string>
		{
			{NORRIRA.Decoder.Messages.L3.RB_StopContinue.stopRB, "stopRB"},
			{NORRIRA.Decoder.Messages.L3.RB_StopContinue.continueRB, "continueRB"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DL_TS_ChannelisationCodeTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode, string>
		{
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_1, "cc16-1"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_2, "cc16-2"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_3, "cc16-3"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_4, "cc16-4"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_5, "cc16-5"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_6, "cc16-6"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_7, "cc16-7"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_8, "cc16-8"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_9, "cc16-9"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_10, "cc16-10"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_11, "cc16-11"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_12, "cc16-12"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_13, "cc16-13"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_14, "cc16-14"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_15, "cc16-15"},
			{NORRIRA.Decoder.Messages.L3.DL_TS_ChannelisationCode.cc16_16, "cc16-16"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SatelliteStatusTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.SatelliteStatus key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.SatelliteStatus), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.SatelliteStatus), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.SatelliteStatus, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.SatelliteStatus, string>
		{
			{NORRIRA.Decoder.Messages.L3.SatelliteStatus.ns_NN_U, "ns-NN-U"},
			{NORRIRA.Decoder.Messages.L3.SatelliteStatus.es_SN, "es-SN"},
			{NORRIRA.Decoder.Messages.L3.SatelliteStatus.es_NN_U, "es-NN-U"},
			{NORRIRA.Decoder.Messages.L3.SatelliteStatus.rev2, "rev2"},
			{NORRIRA.Decoder.Messages.L3.SatelliteStatus.rev, "rev"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UE_GrantMonitoring_InactivityThresholdTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold, string>
		{
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_0, "e-dch-tti-0"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_1, "e-dch-tti-1"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_2, "e-dch-tti-2"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_4, "e-dch-tti-4"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_8, "e-dch-tti-8"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_16, "e-dch-tti-16"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_32, "e-dch-tti-32"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_64, "e-dch-tti-64"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_128, "e-dch-tti-128"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.e_dch_tti_256, "e-dch-tti-256"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.spare6, "spare6"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.spare5, "spare5"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.spare4, "spare4"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.spare3, "spare3"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.spare2, "spare2"},
			{NORRIRA.Decoder.Messages.L3.UE_GrantMonitoring_InactivityThreshold.spare1, "spare1"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TX_DiversityModeTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.TX_DiversityMode key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.TX_DiversityMode), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.TX_DiversityMode), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.TX_DiversityMode, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.TX_DiversityMode, string>
		{
			{NORRIRA.Decoder.Messages.L3.TX_DiversityMode.noDiversity, "noDiversity"},
			{NORRIRA.Decoder.Messages.L3.TX_DiversityMode.sttd, "sttd"},
			{NORRIRA.Decoder.Messages.L3.TX_DiversityMode.closedLoopMode1, "closedLoopMode1"},
			{NORRIRA.Decoder.Messages.L3.TX_DiversityMode.dummy, "dummy"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OutofSyncWindowTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.OutofSyncWindow key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.OutofSyncWindow), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.OutofSyncWindow), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.OutofSyncWindow, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.OutofSyncWindow, string>
		{
			{NORRIRA.Decoder.Messages.L3.OutofSyncWindow.ms40, "ms40"},
			{NORRIRA.Decoder.Messages.L3.OutofSyncWindow.ms80, "ms80"},
			{NORRIRA.Decoder.Messages.L3.OutofSyncWindow.ms160, "ms160"},
			{NORRIRA.Decoder.Messages.L3.OutofSyncWindow.ms320, "ms320"},
			{NORRIRA.Decoder.Messages.L3.OutofSyncWindow.ms640, "ms640"},
			{NORRIRA.Decoder.Messages.L3.OutofSyncWindow.spare3, "spare3"},
			{NORRIRA.Decoder.Messages.L3.OutofSyncWindow.spare2, "spare2"},
			{NORRIRA.Decoder.Messages.L3.OutofSyncWindow.spare1, "spare1"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PendingTimeAfterTriggerTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger, string>
		{
			{NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger.ptat0_25, "ptat0-25"},
			{NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger.ptat0_5, "ptat0-5"},
			{NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger.ptat1, "ptat1"},
			{NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger.ptat2, "ptat2"},
			{NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger.ptat4, "ptat4"},
			{NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger.ptat8, "ptat8"},
			{NORRIRA.Decoder.Messages.L3.PendingTimeAfterTrigger.ptat16, "ptat16"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class E_DPDCH_MaxChannelisationCodesTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes, string>
		{
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf256, "sf256"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf128, "sf128"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf64, "sf64"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf32, "sf32"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf16, "sf16"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf8, "sf8"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf4, "sf4"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf4x2, "sf4x2"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf2x2, "sf2x2"},
			{NORRIRA.Decoder.Messages.L3.E_DPDCH_MaxChannelisationCodes.sf4x2_and_sf2x2, "sf4x2-and-sf2x2"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MinimumSF_DLTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.MinimumSF_DL key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.MinimumSF_DL), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.MinimumSF_DL), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.MinimumSF_DL, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.MinimumSF_DL, string>
		{
			{NORRIRA.Decoder.Messages.L3.MinimumSF_DL.sf1, "sf1"},
			{NORRIRA.Decoder.Messages.L3.MinimumSF_DL.sf16, "sf16"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UL_CompressedModeMethodTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.UL_CompressedModeMethod key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.UL_CompressedModeMethod), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.UL_CompressedModeMethod), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.UL_CompressedModeMethod, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.UL_CompressedModeMethod, string>
		{
			{NORRIRA.Decoder.Messages.L3.UL_CompressedModeMethod.sf_2, "sf-2"},
			{NORRIRA.Decoder.Messages.L3.UL_CompressedModeMethod.higherLayerScheduling, "higherLayerScheduling"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SF8CodesTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.SF8Codes key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.SF8Codes), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.SF8Codes), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.SF8Codes, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.SF8Codes, string>
		{
			{NORRIRA.Decoder.Messages.L3.SF8Codes.cc8_1, "cc8-1"},
			{NORRIRA.Decoder.Messages.L3.SF8Codes.cc8_2, "cc8-2"},
			{NORRIRA.Decoder.Messages.L3.SF8Codes.cc8_3, "cc8-3"},
			{NORRIRA.Decoder.Messages.L3.SF8Codes.cc8_4, "cc8-4"},
			{NORRIRA.Decoder.Messages.L3.SF8Codes.cc8_5, "cc8-5"},
			{NORRIRA.Decoder.Messages.L3.SF8Codes.cc8_6, "cc8-6"},
			{NORRIRA.Decoder.Messages.L3.SF8Codes.cc8_7, "cc8-7"},
			{NORRIRA.Decoder.Messages.L3.SF8Codes.cc8_8, "cc8-8"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MAC_DTX_Cycle_2msTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms, string>
		{
			{NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms.sub_frames_1, "sub-frames-1"},
			{NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms.sub_frames_4, "sub-frames-4"},
			{NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms.sub_frames_5, "sub-frames-5"},
			{NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms.sub_frames_8, "sub-frames-8"},
			{NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms.sub_frames_10, "sub-frames-10"},
			{NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms.sub_frames_16, "sub-frames-16"},
			{NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms.sub_frames_20, "sub-frames-20"},
			{NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_2ms.spare1, "spare1"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PagingRecordTypeIDTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.PagingRecordTypeID key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.PagingRecordTypeID), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.PagingRecordTypeID), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.PagingRecordTypeID, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.PagingRecordTypeID, string>
		{
			{NORRIRA.Decoder.Messages.L3.PagingRecordTypeID.imsi_GSM_MAP, "imsi-GSM-MAP"},
			{NORRIRA.Decoder.Messages.L3.PagingRecordTypeID.tmsi_GSM_MAP_P_TMSI, "tmsi-GSM-MAP-P-TMSI"},
			{NORRIRA.Decoder.Messages.L3.PagingRecordTypeID.imsi_DS_41, "imsi-DS-41"},
			{NORRIRA.Decoder.Messages.L3.PagingRecordTypeID.tmsi_DS_41, "tmsi-DS-41"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ProtocolErrorCauseTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.ProtocolErrorCause key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.ProtocolErrorCause), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.ProtocolErrorCause), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.ProtocolErrorCause, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.ProtocolErrorCause, string>
		{
			{NORRIRA.Decoder.Messages.L3.ProtocolErrorCause.asn1_ViolationOrEncodingError, "asn1-ViolationOrEncodingError"},
			{NORRIRA.Decoder.Messages.L3.ProtocolErrorCause.messageTypeNonexistent, "messageTypeNonexistent"},
			{NORRIRA.Decoder.Messages.L3.ProtocolErrorCause.messageNotCompatibleWithReceiverState, "messageNotCompatibleWithReceiverState"},
			{NORRIRA.Decoder.Messages.L3.ProtocolErrorCause.ie_ValueNotComprehended, "ie-ValueNotComprehended"},
			{NORRIRA.Decoder.Messages.L3.ProtocolErrorCause.informationElementMissing, "informationElementMissing"},
			{NORRIRA.Decoder.Messages.L3.ProtocolErrorCause.messageExtensionNotComprehended, "messageExtensionNotComprehended"},
			{NORRIRA.Decoder.Messages.L3.ProtocolErrorCause.spare2, "spare2"},
			{NORRIRA.Decoder.Messages.L3.ProtocolErrorCause.spare1, "spare1"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RadioFrequencyBandTDD_r10Table
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10 key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10, string>
		{
			{NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10.a, "a"},
			{NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10.b, "b"},
			{NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10.c, "c"},
			{NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10.d, "d"},
			{NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10.e, "e"},
			{NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10.f, "f"},
			{NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10.spare2, "spare2"},
			{NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDD_r10.spare1, "spare1"},

		};
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MAC_renbebex_WindowSize_TDD128_v9c0extTable
	{
		public static string Lookup(NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext key)
		{
			string value = string.Empty;
			if(!table.TryGetValue(key, out value))
			{
				if(System.Enum.IsDefined(typeof (NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext), key))
				{
					value = System.Enum.GetName(typeof (NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext), key);
				}
				else
				{		
					value = "Undefined value";
				}
			}
			return value;
		}
		
		private static Dictionary<NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext, string>
		{
			{NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext.mws96, "mws96"},
			{NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext.mws160, "mws160"},
			{NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext.mws192, "mws192"},
			{NORRIRA.Decoder.Messages.L3.MAC_renbebex_WindowSize_TDD128_v9c0ext.mws256, "mws256"},

		};
	}
}
