using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.VIA.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaMobileIDTypeTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaMobileIDType, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaMobileIDType key)
		{
			string result = string.Empty;
			if (!ViaMobileIDTypeTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaMobileIDType), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaMobileIDType), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaMobileIDTypeTable()
		{
			ViaMobileIDTypeTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaMobileIDType, string>
			{
				{
					NORRIRA.Decoder.Messages.VIA.ViaMobileIDType.ESN,
					"ESN"
				},
				{
					NORRIRA.Decoder.Messages.VIA.ViaMobileIDType.IMSI,
					"IMSI"
				}
			};
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FingerAssignStatusTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!FingerAssignStatusTable.table.TryGetValue(key, out result))
			{
				result = "(TBD)";
			}
			return result;
		}
		static FingerAssignStatusTable()
		{
			FingerAssignStatusTable.table = new Dictionary<uint, string>
			{
				{
					0u,
					"(ASSIGN_NOT_CONFIRMED)"
				},
				{
					1u,
					"(ASSIGN_CONFIRMED)"
				}
			};
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaAsicVersionTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaAsicVersion, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaAsicVersion key)
		{
			string result = string.Empty;
			if (!ViaAsicVersionTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaAsicVersion), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaAsicVersion), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaAsicVersionTable()
		{
			ViaAsicVersionTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaAsicVersion, string>();
			ViaAsicVersionTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaAsicVersion.HDM2200, "HDM2200");
			ViaAsicVersionTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaAsicVersion.HDM2224, "HDM2224");
			ViaAsicVersionTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaAsicVersion.HDM3500, "HDM3500");
			ViaAsicVersionTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaAsicVersion.HDM5500, "HDM5500");
			ViaAsicVersionTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaAsicVersion.HDM5600, "HDM5600");
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaSessionStateTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaSessionState, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaSessionState key)
		{
			string result = string.Empty;
			if (!ViaSessionStateTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaSessionState), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaSessionState), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaSessionStateTable()
		{
			ViaSessionStateTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaSessionState, string>();
			ViaSessionStateTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaSessionState.SESSION_INACTIVE, "SESSION_INACTIVE");
			ViaSessionStateTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaSessionState.SESSION_STARTED, "SESSION_STARTED");
			ViaSessionStateTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaSessionState.SESSION_EXT_IN_USE, "SESSION_EXT_IN_USE");
			ViaSessionStateTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaSessionState.SESSION_CLOSING, "SESSION_CLOSING");
			ViaSessionStateTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaSessionState.SESSION_CLOSED, "SESSION_CLOSED");
			ViaSessionStateTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaSessionState.SESSION_ERROR, "SESSION_ERROR");
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaRefClockFreqTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaRefClockFreq, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaRefClockFreq key)
		{
			string result = string.Empty;
			if (!ViaRefClockFreqTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaRefClockFreq), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaRefClockFreq), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaRefClockFreqTable()
		{
			ViaRefClockFreqTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaRefClockFreq, string>();
			ViaRefClockFreqTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaRefClockFreq.REF_CLK19_6608MHZ, "REF_CLK19_6608MHZ");
			ViaRefClockFreqTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaRefClockFreq.REF_CLK19_2MHZ, "REF_CLK19_2MHZ");
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaValWmcNetworkTypesTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaValWmcNetworkTypes, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaValWmcNetworkTypes key)
		{
			string result = string.Empty;
			if (!ViaValWmcNetworkTypesTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaValWmcNetworkTypes), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaValWmcNetworkTypes), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaValWmcNetworkTypesTable()
		{
			ViaValWmcNetworkTypesTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaValWmcNetworkTypes, string>
			{
				{
					NORRIRA.Decoder.Messages.VIA.ViaValWmcNetworkTypes.NET_TYPE_UNSUP,
					"NET_TYPE_UNSUP"
				},
				{
					NORRIRA.Decoder.Messages.VIA.ViaValWmcNetworkTypes.NET_TYPE_CDMA1X,
					"NET_TYPE_CDMA1X"
				},
				{
					NORRIRA.Decoder.Messages.VIA.ViaValWmcNetworkTypes.NET_TYPE_CDMAEVDO,
					"NET_TYPE_CDMAEVDO"
				}
			};
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaCPEnterReasonTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason key)
		{
			string result = string.Empty;
			if (!ViaCPEnterReasonTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaCPEnterReasonTable()
		{
			ViaCPEnterReasonTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason, string>();
			ViaCPEnterReasonTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason.OPERATIONAL_MODE, "OPERATIONAL_MODE");
			ViaCPEnterReasonTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason.SLOTTED_MODE, "SLOTTED_MODE");
			ViaCPEnterReasonTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason.INACTIVE_PHONE, "INACTIVE_PHONE");
			ViaCPEnterReasonTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason.NO_ACQUISITION, "NO_ACQUISITION");
			ViaCPEnterReasonTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason.SLEEP, "SLEEP");
			ViaCPEnterReasonTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason.SENTFPCCHADDR, "SENTFPCCHADDR");
			ViaCPEnterReasonTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason.MACOVERRIDE, "MACOVERRIDE");
			ViaCPEnterReasonTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason.FORCECPRC, "FORCECPRC");
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaPrefModesTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaPrefModes, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaPrefModes key)
		{
			string result = string.Empty;
			if (!ViaPrefModesTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaPrefModes), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaPrefModes), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaPrefModesTable()
		{
			ViaPrefModesTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaPrefModes, string>();
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.AUTO_MODE, "AUTO_MODE");
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.POP19_MODE, "POP19_MODE");
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.FULL_TIME_SH_MODE, "FULL_TIME_SH_MODE");
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.A12P_MODE, "A12P_MODE");
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.DEMO_MODE, "DEMO_MODE");
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.PAGING_MODE, "PAGING_MODE");
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.REL0_MODE, "REL0_MODE");
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.REL0_A_MODE, "REL0_A_MODE");
			ViaPrefModesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaPrefModes.REL0_ATT_MODE, "REL0_ATT_MODE");
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PathTableTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!PathTableTable.table.TryGetValue(key, out result))
			{
				result = "(TBD)";
			}
			return result;
		}
		static PathTableTable()
		{
			PathTableTable.table = new Dictionary<uint, string>();
			PathTableTable.table.Add(0u, "FWD_TI");
			PathTableTable.table.Add(1u, "FWD_RX");
			PathTableTable.table.Add(2u, "REV_TX");
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaFmpMacAllocStateTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState key)
		{
			string result = string.Empty;
			if (!ViaFmpMacAllocStateTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaFmpMacAllocStateTable()
		{
			ViaFmpMacAllocStateTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState, string>
			{
				{
					NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState.FMP_D10_DEFAULT,
					"FMP_D10_DEFAULT"
				},
				{
					NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState.FMP_CRD_TST_CALL,
					"FMP_CRD_TST_CALL"
				},
				{
					NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState.FMP_PSR_TST_CALL,
					"FMP_PSR_TST_CALL"
				},
				{
					NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState.FMP_C11_VITERBI,
					"FMP_C11_VITERBI"
				},
				{
					NORRIRA.Decoder.Messages.VIA.ViaFmpMacAllocState.FMP_MARRFSV,
					"FMP_MARRFSV"
				}
			};
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ViaValWmcSvcTypesTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes key)
		{
			string result = string.Empty;
			if (!ViaValWmcSvcTypesTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes), key))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes), key);
				}
				else
				{
					result = "(TBD)";
				}
			}
			return result;
		}
		static ViaValWmcSvcTypesTable()
		{
			ViaValWmcSvcTypesTable.table = new Dictionary<NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes, string>();
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_VOICE, "SVC_VOICE");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_NETMODEL, "SVC_NETMODEL");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_DATA_COMPAT, "SVC_DATA_COMPAT");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_QREC, "SVC_QREC");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_PACKET_DATA, "SVC_PACKET_DATA");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_QSPCS, "SVC_QSPCS");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_CP802, "SVC_CP802");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_NOVAR, "SVC_NOVAR");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_PPP, "SVC_PPP");
			ViaValWmcSvcTypesTable.table.Add(NORRIRA.Decoder.Messages.VIA.ViaValWmcSvcTypes.SVC_QCMM, "SVC_QCMM");
		}
	}
}
