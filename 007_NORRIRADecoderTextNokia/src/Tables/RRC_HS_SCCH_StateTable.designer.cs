#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	/// <summary>
	/// 			Reference: TS25.306(10.5.0) clause 5.5.2.2
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RRC_HS_SCCH_StateTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 43342);
			}
			return result;
		}
		static RRC_HS_SCCH_StateTable()
		{
			table = new Dictionary<uint, string>()
			{
				{0, gnga8s.qfuvok("", 45891)},
				{1, gnga8s.qfuvok("", 31575)}
			};
		}
	} // End of class

	/// <summary>
	/// 			Reference: MsRadioAccessLofService::sendMeasurementReport() 
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BitDirectionTableTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 20849);
			}
			return result;
		}
		static BitDirectionTableTable()
		{
			table = new Dictionary<uint, string>()
			{
				{0, gnga8s.qfuvok("", 18147)},
				{1, gnga8s.qfuvok("", 39346)}
			};
		}
	} // End of class

	/// <summary>
	/// 			Reference: MsRadioAccessLofService::sendMeasurementReport() 
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GSM_Measurement_BandTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 43342);
			}
			return result;
		}
		static GSM_Measurement_BandTable()
		{
			table = new Dictionary<uint, string>()
			{
				{0, gnga8s.qfuvok("", 29179)},
				{1, gnga8s.qfuvok("", 31038)},
				{2, gnga8s.qfuvok("", 54941)},
				{3, gnga8s.qfuvok("", 31654)},
				{4, gnga8s.qfuvok("", 53871)}
			};
		}
	} // End of class

	/// <summary>
	/// 			Reference: MS_SMS::HandleSmsInboundSMS() 
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SmsTimerTableTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 20849);
			}
			return result;
		}
		static SmsTimerTableTable()
		{
			table = new Dictionary<uint, string>()
			{
				{0, gnga8s.qfuvok("", 60183)},
				{1, gnga8s.qfuvok("", 2733)},
				{2, gnga8s.qfuvok("", 15213)}
			};
		}
	} // End of class

	/// <summary>
	/// 			Reference: MsRadioAccessLofService\MsRadioAccessLofService.cpp 
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GsmBandInfoTableTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 20849);
			}
			return result;
		}
		static GsmBandInfoTableTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(0, gnga8s.qfuvok("", 13409));
			d.Add(1, gnga8s.qfuvok("", 29979));
			d.Add(2, gnga8s.qfuvok("", 45424));
			table = d;
		}
	} // End of class

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaDirectionTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 47048);
			}
			return result;
		}
		static NokiaDirectionTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(1, gnga8s.qfuvok("", 18147));
			d.Add(2, gnga8s.qfuvok("", 39346));
			table = d;
		}
	} // End of class

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AccessClassBarredStatusTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 20849);
			}
			return result;
		}
		static AccessClassBarredStatusTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(0, gnga8s.qfuvok("", 42051));
			d.Add(1, gnga8s.qfuvok("", 50146));
			table = d;
		}
	} // End of class

	/// <summary>
	/// 			Reference: Proprietary
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SiStatusTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.Nokia.SiStatus, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.Nokia.SiStatus key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				if (((Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Nokia.SiStatus), key) == true)))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Nokia.SiStatus), key);
				}
				else
				{
					result = gnga8s.qfuvok("", 20849);
				}
			}
			return result;
		}
		static SiStatusTable()
		{
			Dictionary<NORRIRA.Decoder.Messages.Nokia.SiStatus, string> d = new Dictionary<NORRIRA.Decoder.Messages.Nokia.SiStatus, string>();
			d.Add(NORRIRA.Decoder.Messages.Nokia.SiStatus.SI_DEFAULT, gnga8s.qfuvok("", 56342));
			d.Add(NORRIRA.Decoder.Messages.Nokia.SiStatus.SI_INVALID, gnga8s.qfuvok("", 5136));
			d.Add(NORRIRA.Decoder.Messages.Nokia.SiStatus.SI_VALID, gnga8s.qfuvok("", 30007));
			table = d;
		}
	} // End of class

	/// <summary>
	/// 			Reference: MeMeasUmtsPatternedMeasurementProvider::sendMeasurementReport()
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TransmissionGapPatternMeasurementPurposeTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 43342);
			}
			return result;
		}
		static TransmissionGapPatternMeasurementPurposeTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(0, gnga8s.qfuvok("", 33517));
			d.Add(1, gnga8s.qfuvok("", 16575));
			d.Add(2, gnga8s.qfuvok("", 56479));
			d.Add(3, gnga8s.qfuvok("", 36645));
			d.Add(4, gnga8s.qfuvok("", 26073));
			d.Add(5, gnga8s.qfuvok("", 64210));
			table = d;
		}
	} // End of class

	/// <summary>
	/// 			TR:2016-00464 comments for fields not captured in message
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class StalledTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if ((table.TryGetValue(key, out result) == false))
			{
				result = gnga8s.qfuvok("", 43342);
			}
			return result;
		}
		static StalledTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(0, gnga8s.qfuvok("", 61226));
			d.Add(1, gnga8s.qfuvok("", 14413));
			table = d;
		}
	} // End of class

	/// <summary>
	///  Reference: Proprietary
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Serving_channel_typeTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 43342);
			}
			return result;
		}
		static Serving_channel_typeTable()
		{
			table = new Dictionary<uint, string>()
			{
				{0, gnga8s.qfuvok("", 53519)},
				{1, gnga8s.qfuvok("", 39062)},
				{2, gnga8s.qfuvok("", 37685)},
				{3, gnga8s.qfuvok("", 30380)},
				{4, gnga8s.qfuvok("", 29319)}
			};
		}
	} // End of class

	/// <summary>
	/// 			Reference: TS25.321 clause 11.5.5.6
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class HS_DSCH_modulationTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 43342);
			}
			return result;
		}
		static HS_DSCH_modulationTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(0, gnga8s.qfuvok("", 15942));
			d.Add(1, gnga8s.qfuvok("", 12243));
			table = d;
		}
	} // End of class

	/// <summary>
	/// 			defined in NokiaAmrModeDecoder.cpp
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaAmrMode4BitTable
	{
		private static Dictionary<NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit, string> table;
		public static string Lookup(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				if (((Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit), key) == true)))
				{
					result = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit), key);
				}
				else
				{
					result = gnga8s.qfuvok("", 20849);
				}
			}
			return result;
		}
		static NokiaAmrMode4BitTable()
		{
			Dictionary<NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit, string> d = new Dictionary<NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit, string>();
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.UnspecifiedMode, gnga8s.qfuvok("", 8267));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.PeriPredict, gnga8s.qfuvok("", 13997));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.PeriNoPredict, gnga8s.qfuvok("", 18633));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.SpeechGood, gnga8s.qfuvok("", 59457));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.SpeechSidfirst, gnga8s.qfuvok("", 37797));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.SpeechBad, gnga8s.qfuvok("", 6442));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.SpeechSidupdate, gnga8s.qfuvok("", 32967));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.SpeechSidbad, gnga8s.qfuvok("", 49287));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.ErrorpropSpeech, gnga8s.qfuvok("", 33305));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.ErrorpropPeriNopredict, gnga8s.qfuvok("", 11944));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.ErrorpropPeriPredict, gnga8s.qfuvok("", 49244));
			d.Add(NORRIRA.Decoder.Messages.Nokia.NokiaAmrMode4Bit.NoData, gnga8s.qfuvok("", 35185));
			table = d;
		}
	} // End of class

	/// <summary>
	/// 			See NEA Facility 747 - Decoding Nokia PS External Log Files v04.ppt 
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaRadioBearerDirectionTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 20849);
			}
			return result;
		}
		static NokiaRadioBearerDirectionTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(0, gnga8s.qfuvok("", 18147));
			d.Add(1, gnga8s.qfuvok("", 39346));
			table = d;
		}
	} // End of class

	/// <summary>
	/// 			Reference NEA Facility 747 - Decoding Nokia PS External Log Files v04.ppt
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaPdpContextStatusTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 20849);
			} // End of if
			return result;
		}
		static NokiaPdpContextStatusTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(1, gnga8s.qfuvok("", 56916));
			d.Add(2, gnga8s.qfuvok("", 53649));
			d.Add(3, gnga8s.qfuvok("", 25442));
			table = d;
		}
	} // End of class

	/// <summary>
	/// 			Reference: Proprietary
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GAP_statusTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 43342);
			}
			return result;
		}
		static GAP_statusTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(0, gnga8s.qfuvok("", 22515));
			d.Add(1, gnga8s.qfuvok("", 56916));
			table = d;
		}
	} // End of class

	/// <summary>
	/// 			Reference: NEA 350 - Channel Type
	/// 			
	/// </summary>
	 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ELTARIOTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("", 43342);
			}
			return result;
		}
		static ELTARIOTable()
		{
			Dictionary<uint, string> d = new Dictionary<uint, string>();
			d.Add(0, gnga8s.qfuvok("Ȝȟȝɲț", 594));
			d.Add(1, gnga8s.qfuvok("", 40919));
			d.Add(2, gnga8s.qfuvok("", 64941));
			table = d;
		}
	} // End of class
} // End of namespace

#pragma warning restore 1591
