namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CM3Table
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "The MS supports options that are indicated in classmark 3 IE";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"The MS does not support any options that are indicated in CM3"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CM3_SingleSlotDTMTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Single Slot DTM not supported"},
			{1,"Single Slot DTM supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PS_CapabilityTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "PS capability present";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"PS capability not present"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GroupCipherKeyNumberTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Cipher key number F";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Spare"},
			{1,"Cipher key number 1"},
			{2,"Cipher key number 2"},
			{3,"Cipher key number 3"},
			{4,"Cipher key number 4"},
			{5,"Cipher key number 5"},
			{6,"Cipher key number 6"},
			{7,"Cipher key number 7"},
			{8,"Cipher key number 8"},
			{9,"Cipher key number 9"},
			{10,"Cipher key number A"},
			{11,"Cipher key number B"},
			{12,"Cipher key number C"},
			{13,"Cipher key number D"},
			{14,"Cipher key number E"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MSCM3_EdgeModulationCapabilityTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "8-PSK supported for uplink transmission and downlink reception";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"8-PSK supported for downlink reception only"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CsToPsSrvccFromGeranToEutraTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"CS to PS SRVCC from GERAN to E-UTRA FDD and TDD not supported"},
			{1,"CS to PS SRVCC from GERAN to E-UTRA FDD supported"},
			{2,"CS to PS SRVCC from GERAN to E-UTRA TDD supported"},
			{3,"CS to PS SRVCC from GERAN to E-UTRA FDD and TDD supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class VGCSTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "VGCS capability and notifications wanted";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"No VGCS capability or no notifications wanted"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CM3_ExtendedDtmGprsMultiSlotClassTableTable
	{
		public static string Lookup(int key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<int, string> table = new System.Collections.Generic.Dictionary<int, string>()
		{
			{0,"Unused. Interpreted as 'Multislot class 5 supported'"},
			{1,"Unused. Interpreted as 'Multislot class 5 supported'"},
			{2,"Unused. Interpreted as 'Multislot class 5 supported'"},
			{3,"Unused. Interpreted as 'Multislot class 5 supported'"},
			{4,"Multislot class 5 supported"},
			{5,"Multislot class 6 supported"},
			{6,"Unused. Interpreted as 'Multislot class 5 supported'"},
			{7,"Unused. Interpreted as 'Multislot class 5 supported'"},
			{8,"Multislot class 9 supported"},
			{9,"Multislot class 10 supported"},
			{10,"Unused. Interpreted as 'Multislot class 9 supported'"},
			{11,"Unused. Interpreted as 'Multislot class 9 supported'"},
			{12,"Multislot class 11 supported"},
			{13,"Unused. Interpreted as 'Multislot class 11 supported'"},
			{14,"Unused. Interpreted as 'Multislot class 11 supported'"},
			{15,"Unused. Interpreted as 'Multislot class 11 supported'"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MSCM3_ExtendedMeasurementTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "The MS supports Extended Measurements";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"The MS does not support Extended Measurements"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UmtsTddRadioAccessTechnologyCapabilityTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"UMTS TDD not supported"},
			{1,"UMTS TDD supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AcknowledgementFlagTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Acknowledgement is required";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Acknowledgement is not required"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SAPITable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Reserved";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"SAPI 0"},
			{3,"SAPI 3"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MSCM3_Gsm400BandsTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{1,"GSM 480 supported"},
			{2,"GSM 450 supported"},
			{3,"GSM 450 + GSM 480 supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GalsarenMncIndicationTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "GALSAREN/MNC is  present";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"GALSAREN/MNC is not present"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GeranFeaturePackage2Table
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"GERAN feature package 2 not supported"},
			{1,"GERAN feature package 2 supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FloIuCapabilityTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"FLO in GERAN Iu mode not supported"},
			{1,"FLO in GERAN Iu mode supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MSCM3_UCS2Table
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "The ME has no preference between the use of the default alphabet and the use of UCS2";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"The ME has a preference for the default alphabet"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GeranFeaturePackage1Table
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"GERAN feature package 1 not supported"},
			{1,"GERAN feature package 1 supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CipheringModeSettingCapabilityTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"The MS does not support the Ciphering Mode Setting IE in the 'DTM Assignment Command' message"},
			{1,"The MS supports the Ciphering Mode Setting IE in the 'DTM Assignment Command' message"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class VamosLevelTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "(Treated as) VAMOS II supported";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"VAMOS not supported"},
			{1,"VAMOS I supported"},
			{2,"VAMOS II supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UplinkDataStatusNsapiTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"No UL data are pending for the preserved PDP context, or PDP-INACTIVE, or PDP-ACTIVE with RAB already established"},
			{1,"UL data are pending for the preserved PDP context"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FrequencyCapabilityTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "(GSM900 only:) The MS supports E-GSM or R-GSM";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"(GSM900 only:) The MS does not support E-GSM or R-GSM"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TypeOfIdentityTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Reserved";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{1,"IMSI"},
			{2,"IMEI"},
			{3,"IMEISV"},
			{4,"TMSI/P-TMSI/M-TMSI"},
			{5,"TMGI and optional MBMS Session Identity"},
			{0,"No Identity"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class tgsm400BandsSupportedTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value. See 24.008";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{1,"T-GSM 380 supported, T-GSM 410 not supported"},
			{2,"T-GSM 410 supported, T-GSM 380 not supported"},
			{3,"T-GSM 410 supported, T-GSM 380 supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CsToPsSrvccFromGeranToUtraTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"CS to PS SRVCC from GERAN to UMTS FDD and 1.28 Mcps TDD not supported"},
			{1,"CS to PS SRVCC from GERAN to UMTS FDD supported"},
			{2,"CS to PS SRVCC from GERAN to UMTS 1.28 Mcps TDD supported"},
			{3,"CS to PS SRVCC from GERAN to UMTS FDD and 1.28 Mcps TDD supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CnSpecificDrxCycleLengthCoefficientTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Interpreted as CN Specific DRX cycle length coefficient not specified by the MS by this version of the protocol.";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"CN Specific DRX cycle length coefficient not specified"},
			{6,"CN Specific DRX cycle length coefficient 6 and T=32"},
			{7,"CN Specific DRX cycle length coefficient 7 and T=64"},
			{8,"CN Specific DRX cycle length coefficient 8 and T=128"},
			{9,"CN Specific DRX cycle length coefficient 9 and T=256"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NetworkModeOfOperationTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Reserved";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Network mode of operation I"},
			{1,"Network mode of operation II"},
			{2,"Network mode of operation III"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SplitOnCCCHTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Split pg cycle on CCCH is supported by the MS.";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Split pg cycle on CCCH is not supported by the MS."},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OddEvenIndicTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Odd number of digits";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Even number of digits"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ELTARIO1Table
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Network mode of operation as indicated in 'ELTARIO' is used for MS configured for ELTARIO_I_Behavior"},
			{1,"Network mode of operation I is used for MS configured for ELTARIO_I_Behavior"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CipheringInformationTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Ciphering with cipher key number F";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"No ciphering"},
			{1,"Ciphering with cipher key number 1"},
			{2,"Ciphering with cipher key number 2"},
			{3,"Ciphering with cipher key number 3"},
			{4,"Ciphering with cipher key number 4"},
			{5,"Ciphering with cipher key number 5"},
			{6,"Ciphering with cipher key number 6"},
			{7,"Ciphering with cipher key number 7"},
			{8,"Ciphering with cipher key number 8"},
			{9,"Ciphering with cipher key number 9"},
			{10,"Ciphering with cipher key number A"},
			{11,"Ciphering with cipher key number B"},
			{12,"Ciphering with cipher key number C"},
			{13,"Ciphering with cipher key number D"},
			{14,"Ciphering with cipher key number E"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GprsTimer3UnitTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Unspecified, treated as multiples of 1 hour";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Multiples of 10 minutes"},
			{1,"Multiples of 1 hour"},
			{2,"Multiples of 10 hours"},
			{3,"Multiples of 2 seconds"},
			{4,"Multiples of 30 seconds"},
			{5,"Multiples of 1 minute"},
			{7,"Timer is deactivated"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ClassmarkA5_1Table
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Encryption algorithm A5/1 not available";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Encryption algorithm A5/1 available"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CM3_UMTS128McpsTddSupportTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"UMTS 1.28 Mcps TDD not supported"},
			{1,"UMTS 1.28 Mcps TDD supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MbmsSessionIdentityIndicationTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "MBMS Session Identity is present";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"MBMS Session Identity is not present"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SupportedNotSupportedTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Not supported"},
			{1,"Supported"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SplitPgCycleValuesTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "(Treated as) 1";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"704"},
			{1,"1"},
			{2,"2"},
			{3,"3"},
			{4,"4"},
			{5,"5"},
			{6,"6"},
			{7,"7"},
			{8,"8"},
			{9,"9"},
			{10,"10"},
			{11,"11"},
			{12,"12"},
			{13,"13"},
			{14,"14"},
			{15,"15"},
			{16,"16"},
			{17,"17"},
			{18,"18"},
			{19,"19"},
			{20,"20"},
			{21,"21"},
			{22,"22"},
			{23,"23"},
			{24,"24"},
			{25,"25"},
			{26,"26"},
			{27,"27"},
			{28,"28"},
			{29,"29"},
			{30,"30"},
			{31,"31"},
			{32,"32"},
			{33,"33"},
			{34,"34"},
			{35,"35"},
			{36,"36"},
			{37,"37"},
			{38,"38"},
			{39,"39"},
			{40,"40"},
			{41,"41"},
			{42,"42"},
			{43,"43"},
			{44,"44"},
			{45,"45"},
			{46,"46"},
			{47,"47"},
			{48,"48"},
			{49,"49"},
			{50,"50"},
			{51,"51"},
			{52,"52"},
			{53,"53"},
			{54,"54"},
			{55,"55"},
			{56,"56"},
			{57,"57"},
			{58,"58"},
			{59,"59"},
			{60,"60"},
			{61,"61"},
			{62,"62"},
			{63,"63"},
			{64,"64"},
			{65,"71"},
			{66,"72"},
			{67,"74"},
			{68,"75"},
			{69,"77"},
			{70,"79"},
			{71,"80"},
			{72,"83"},
			{73,"86"},
			{74,"88"},
			{75,"90"},
			{76,"92"},
			{77,"96"},
			{78,"101"},
			{79,"103"},
			{80,"107"},
			{81,"112"},
			{82,"116"},
			{83,"118"},
			{84,"128"},
			{85,"141"},
			{86,"144"},
			{87,"150"},
			{88,"160"},
			{89,"171"},
			{90,"176"},
			{91,"192"},
			{92,"214"},
			{93,"224"},
			{94,"235"},
			{95,"256"},
			{96,"288"},
			{97,"320"},
			{98,"352"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CMSPTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "\"Network initiated MO CM connection request\" supported for at least one CM protocol.";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"\"Network initiated MO CM connection request\" not supported."},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GprsTimerUnitTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "(Treated as) Value is incremented in multiples of 1 minute";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Value is incremented in multiples of 2 seconds"},
			{1,"Value is incremented in multiples of 1 minute"},
			{2,"Value is incremented in multiples of decihours"},
			{7,"The timer is deactivated"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TypeOfCipheringAlgorithmTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"ciphering not used"},
			{1,"GPRS Encryption Algorithm GEA/1"},
			{2,"GPRS Encryption Algorithm GEA/2"},
			{3,"GPRS Encryption Algorithm GEA/3"},
			{4,"GPRS Encryption Algorithm GEA/4"},
			{5,"GPRS Encryption Algorithm GEA/5"},
			{6,"GPRS Encryption Algorithm GEA/6"},
			{7,"GPRS Encryption Algorithm GEA/7"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RevisionLevel_10_5_1_6Table
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Reserved for future use";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Phase 1 mobile station"},
			{1,"Phase 2 mobile station"},
			{2,"Mobile station supporting R99 or later versions of the protocol"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MSCM3_MultiBandSupportedTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Invalid multiband indication";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Single band, or no 900/1800 band"},
			{1,"P-GSM"},
			{2,"E-GSM or R-GSM"},
			{4,"GSM 1800"},
			{5,"P-GSM + GSM 1800"},
			{6,"E-GSM/R-GSM + GSM 1800"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PdpContextStatusNsapiTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Undefined value";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"SM state of the corresponding PDP context is PDP-INACTIVE."},
			{1,"SM state of the corresponding PDP context is not PDP-INACTIVE."},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RevisionLevel_10_5_1_5Table
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Reserved for future use";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"Phase 1 mobile station"},
			{1,"Phase 2 mobile station"},
			{2,"Mobile station supporting R99 or later versions of the protocol"},
		};
	}
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CallPriorityTable
	{
		public static string Lookup(uint key)
		{
			string 	name = string.Empty;

			if (!table.TryGetValue(key, out name))
			{
				name = "Call priority level A";
			}
			return name;
		}

		static private System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
		{
			{0,"No priority applied"},
			{1,"Call priority level 4"},
			{2,"Call priority level 3"},
			{3,"Call priority level 2"},
			{4,"Call priority level 1"},
			{5,"Call priority level 0"},
			{6,"Call priority level B"},
		};
	}
}
