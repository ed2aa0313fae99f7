using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables 
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class URSTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "GA-CSR is in GA-CSR-IDLE state" },
			{ 1, "GA-CSR is in GA-CSR-DEDICATED state" },
			{ 2, "GA-RC is in GA-RC-REGISTERED state while in GERAN/UTRAN mode" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RedCodecModeTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "CODEC_MODE_1" },
			{ 1, "CODEC_MODE_2" },
			{ 2, "CODEC_MODE_3" },
			{ 3, "CODEC_MODE_4" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualityIndicationTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Quality ok" },
			{ 1, "Radio problem" },
			{ 2, "Network problem" },
			{ 4, "Undetermined problem" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RedWindowSizeTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Window size 1, No redundancy" },
			{ 1, "Window size 2 (single redundancy)" },
			{ 2, "Window size 3 (double redundancy)" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GPRSTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "GPRS available" },
			{ 1, "GPRS not available" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SUTITypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "The MS is not allowed to store information in the stored Serving GANC table - Do Not Store" },
			{ 1, "The MS is allowed to store information in the stored Serving GANC table - Store" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MSCRTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "MSC is Release '98 or older" },
			{ 1, "MSC is Release '99 onwards" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LBLITypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "GALSAREN" },
			{ 1, "GALSAREN and MNC" },
			{ 2, "GALSAREN, MNC and LAC" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SampleSizeTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 20, "20 ms of CS payload included in each RTP/UDP packet" },
			{ 40, "40 ms of CS payload included in each RTP/UDP packet" },
			{ 60, "60 ms of CS payload included in each RTP/UDP packet" },
			{ 80, "80 ms of CS payload included in each RTP/UDP packet" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GanRRSTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "RTP Redundancy not supported" },
			{ 1, "RTP Redundancy supported" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ECMPTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "GSM GERAN is preferred for Emergency calls" },
			{ 1, "GAN is preferred for Emergency calls" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GanATTTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "LorreVex in the cell are not allowed to apply IMSI attach and detach procedure" },
			{ 1, "LorreVex in the cell shall apply IMSI attach and detach procedure" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MPSTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "The MS is in Automatic PLMN selection mode and user reselection was not triggered" },
			{ 1, "The MS is in Manual PLMN selection mode and/or user reselection was triggered" },
			{ 2, "" },
			{ 3, "" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GANBandTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "E-GSM is supported" },
			{ 1, "P-GSM is supported" },
			{ 2, "GSM 1800 is supported" },
			{ 3, "GSM 450 is supported" },
			{ 4, "GSM 480 is supported" },
			{ 5, "GSM 850 is supported" },
			{ 6, "GSM 1900 is supported" },
			{ 7, "GSM 700 is supported" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DiscoveryRejectCauseTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Network Congestion" },
			{ 1, "Unspecified" },
			{ 2, "IMSI not allowed" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DTMTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Network does not support dual transfer mode" },
			{ 1, "Network supports dual transfer mode" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GanTGATypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "The MS is not UTRAN capable" },
			{ 1, "The MS is UTRAN capable" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class APTypeTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 1, "SSID" },
			{ 2, "PAN Service Name" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CHANNELTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Any channel" },
			{ 1, "SDCCH" },
			{ 2, "TCH/F (Full rate)" },
			{ 3, "TCH/H or TCH/F (Dual rate)" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PSHOTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "The network does not support PS handover between GERAN/UTRAN mode and GAN mode" },
			{ 1, "The network supports PS handover between GERAN/UTRAN mode and GAN mode" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ELTARIOTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Network Mode of Operation I" },
			{ 1, "Network Mode of Operation II" },
			{ 2, "Network Mode of Operation III" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ShapeTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Ellipsoid Point" },
			{ 1, "Ellipsoid point with uncertainty Circle" },
			{ 3, "Ellipsoid point with uncertainty Ellipse" },
			{ 5, "Polygon" },
			{ 8, "Ellipsoid point with altitude" },
			{ 9, "Ellipsoid point with altitude and uncertainty Ellipsoid" },
			{ 10, "Ellipsoid Arc" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RETypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Call Re-establishment allowed in the cell" },
			{ 1, "Call Re-establishment not allowed in the cell" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RRCTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Network Congestion" },
			{ 1, "AP not allowed" },
			{ 2, "Location not allowed" },
			{ 3, "Invalid GANC" },
			{ 4, "Geo Location not known" },
			{ 5, "IMSI not allowed" },
			{ 6, "Unspecified" },
			{ 7, "GANC-SEGW certificate not valid" },
			{ 8, "EAP_SIM authentication failed" },
			{ 9, "TCP establishment failed" },
			{ 10, "Redirection" },
			{ 11, "EAP-AKA Authentication failed" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ECMCTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Early Classmark Sending is allowed" },
			{ 1, "Early Classmark Sending is forbidden" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GanUCTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "no radio" },
			{ 1, "Bluetooth" },
			{ 2, "WLAN 802.11" },
			{ 15, "unspecified" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GanRelIndTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 1, "Release 1" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PRIBENIATypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Normal Service in the GERAN/UTRAN" },
			{ 1, "Limited Service in the GERAN/UTRAN" },
			{ 2, "MS has not found GERAN/UTRAN coverage (LAI information taken from SIM, if available)" },
			{ 3, "MS has found GERAN/UTRAN coverage, service state unknown" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PFCFMTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "The network does not support packet flow context procedures" },
			{ 1, "The network supports packet flow context procedures" }
		};

		public static string Lookup(uint key)
		{
			string returnvalue = string.Empty;
			
			if (!table.TryGetValue(key, out returnvalue))
				returnvalue = "Invalid";
			
			return returnvalue;
		}

	}

}
