using System.Collections.Generic;
using System;
using NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

	public static class PucchTxFormatTypeTable
	{
		private static Dictionary<PucchTxFormatType, string> table;

		public static string Lookup(PucchTxFormatType key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.PucchTxFormatType), key))
				{
					@string = Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.PucchTxFormatType), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static PucchTxFormatTypeTable()
		{
			table = new Dictionary<PucchTxFormatType, string>
			{
				{ PucchTxFormatType.GIW_PUCCH_FORMAT_1, gnga8s.qfuvok("", 6807) },
				{ PucchTxFormatType.GIW_PUCCH_FORMAT_1A, gnga8s.qfuvok("", 43804) },
				{ PucchTxFormatType.GIW_PUCCH_FORMAT_1B, gnga8s.qfuvok("", 63847) },
				{ PucchTxFormatType.GIW_PUCCH_FORMAT_2, gnga8s.qfuvok("", 47863) },
				{ PucchTxFormatType.GIW_PUCCH_FORMAT_2A, gnga8s.qfuvok("", 42313) },
				{ PucchTxFormatType.GIW_PUCCH_FORMAT_2B, gnga8s.qfuvok("", 47332) },
				{ PucchTxFormatType.GIW_PUCCH_FORMAT_1B_CS, gnga8s.qfuvok("", 10972) },
				{ PucchTxFormatType.GIW_PUCCH_FORMAT_3, gnga8s.qfuvok("", 10972) }
			};
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class LteCyclicPrefixTable
	{
		private static Dictionary<LteCyclicPrefix, string> table = new Dictionary<LteCyclicPrefix, string>
		{
			{
				LteCyclicPrefix.GIW_LTE_CYC_PREF_NORMAL,
				gnga8s.qfuvok("íĚşėđĮıĔšąġİĭ", 56381)
			},

			{
				LteCyclicPrefix.GIW_LTE_CYC_PREF_EXTENDED,
				gnga8s.qfuvok("ĮĮįěŉĮíŞĭĭ", 23056)
			},
		};

		public static string Lookup(LteCyclicPrefix key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.LteCyclicPrefix), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.LteCyclicPrefix), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class PuschTxTypeTable
	{

		private static Dictionary<PuschTxType, string> table = new Dictionary<PuschTxType, string>
		{
			{
				PuschTxType.GIW_PUSCH_TX_NONE,
				gnga8s.qfuvok("íļĳģŝĭŮ", 39892)
			},

			{
				PuschTxType.GIW_PUSCH_TX_NEW,
				gnga8s.qfuvok("ĭĪŜŝĨŷ", 48712)
			},

			{
				PuschTxType.GIW_PUSCH_TX_RETX,
				gnga8s.qfuvok("ģŜŠĳ", 10357)
			},

		};

		public static string Lookup(PuschTxType key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.PuschTxType), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.PuschTxType), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class PresentBitTable
	{

		private static Dictionary<PresentBit, string> table;

		public static string Lookup(PresentBit key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.PresentBit), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.PresentBit), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static PresentBitTable()
		{
			Dictionary<PresentBit, string> dictionary = new Dictionary<PresentBit, string>();
			dictionary.Add(PresentBit.NotPresent, gnga8s.qfuvok("ŝąşŻķļœ", 11697));
			dictionary.Add(PresentBit.Present, gnga8s.qfuvok("ŉķĘĿżţšĶŮ", 42765));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class UlBandwidthsTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
			}
			return @string;
		}

		static UlBandwidthsTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(6u, gnga8s.qfuvok("ŋķĒĭŬ", 28753));
			dictionary.Add(15u, gnga8s.qfuvok("ŞİķŦŧ", 19043));
			dictionary.Add(25u, gnga8s.qfuvok("őŰŞŬŪŜ", 4396));
			dictionary.Add(50u, gnga8s.qfuvok("ÿ", 61366));
			dictionary.Add(75u, gnga8s.qfuvok("őŲŰŜŷŠ", 15370));
			dictionary.Add(100u, gnga8s.qfuvok("ŖŤŬŠŲŷ", 51686));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class UlDelayBitTable
	{

		private static Dictionary<UlDelayBit, string> table;

		public static string Lookup(UlDelayBit key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.UlDelayBit), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.UlDelayBit), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static UlDelayBitTable()
		{
			Dictionary<UlDelayBit, string> dictionary = new Dictionary<UlDelayBit, string>();
			dictionary.Add(UlDelayBit.GIW_UL_DELAY_OFF, gnga8s.qfuvok("ĮõŎġķļŰ", 25804));
			dictionary.Add(UlDelayBit.GIW_UL_DELAY_ON, gnga8s.qfuvok("ÄÏÆûŤÏ", 10485));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class DrxModeTable
	{

		private static Dictionary<DrxMode, string> table;

		public static string Lookup(DrxMode key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.DrxMode), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.DrxMode), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static DrxModeTable()
		{
			Dictionary<DrxMode, string> dictionary = new Dictionary<DrxMode, string>();
			dictionary.Add(DrxMode.GIW_DRX_MODE_OFF, gnga8s.qfuvok("ÿ", 23604));
			dictionary.Add(DrxMode.GIW_DRX_MODE_SHORT_CYCLE, gnga8s.qfuvok("ŭšľŨŎŰŚŲ", 17060));
			dictionary.Add(DrxMode.GIW_DRX_MODE_LONG_CYCLE, gnga8s.qfuvok("", 60480));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TxTypeTable
	{

		private static Dictionary<TxType, string> table;

		public static string Lookup(TxType key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.TxType), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.TxType), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static TxTypeTable()
		{
			Dictionary<TxType, string> dictionary = new Dictionary<TxType, string>();
			dictionary.Add(TxType.GIW_TX_UNSPECIFIED, gnga8s.qfuvok("ÄĶĮĹ", 50079));
			dictionary.Add(TxType.GIW_TX_DYNAMIC, gnga8s.qfuvok("ñĎĬĦŜŒĥƉŏŔŗ", 35496));
			dictionary.Add(TxType.GIW_TX_CONFIGURED, gnga8s.qfuvok("ıĨĻħļúĨİ", 32186));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class PhichValueTable
	{

		private static Dictionary<PhichValue, string> table;

		public static string Lookup(PhichValue key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.PhichValue), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.PhichValue), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static PhichValueTable()
		{
			Dictionary<PhichValue, string> dictionary = new Dictionary<PhichValue, string>();
			dictionary.Add(PhichValue.GIO_PHICH_ACK, gnga8s.qfuvok("ŮśĥŶ", 45299));
			dictionary.Add(PhichValue.GIO_PHICH_NACK, gnga8s.qfuvok("ŞĪĩĮ", 6039));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class FrameStructureTable
	{

		private static Dictionary<FrameStructure, string> table;

		public static string Lookup(FrameStructure key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.FrameStructure), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.FrameStructure), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static FrameStructureTable()
		{
			Dictionary<FrameStructure, string> dictionary = new Dictionary<FrameStructure, string>();
			dictionary.Add(FrameStructure.GIW_FRAME_STRUCT_NONE, gnga8s.qfuvok("ſéŪšŞťųŬŠ", 27841));
			dictionary.Add(FrameStructure.GIW_FRAME_STRUCT_TYPE1_FDD, gnga8s.qfuvok("ŝĪĤĩĬļ", 8672));
			dictionary.Add(FrameStructure.GIW_FRAME_STRUCT_TYPE2_TDD, gnga8s.qfuvok("ŭĬŧųŪŢŬŻŚņŝŚŠŬƉķłğľŢėŜŠĮŢĪģ", 1316));
			dictionary.Add(FrameStructure.GIW_FRAME_STRUCT_SEAMLESS_TERRESTRIAL_MIMO_MBMS, gnga8s.qfuvok("ŝőŬŭťŤİŢŮŰŞœŮŢŤŗŰŦŭųŝĭŝŬŤĩŭŤŲ", 42189));
			dictionary.Add(FrameStructure.GIW_FRAME_STRUCT_TERRESTRIAL_MBMS, gnga8s.qfuvok("ŞĮŰĮŝŨļŝŲůťŲţŨŬŬųŢŝŚŬś", 60561));
			dictionary.Add(FrameStructure.GIW_TX_DIVERSITY_FDD, gnga8s.qfuvok("ŖĮŰŞŝŢŞĩŦŜŠŞť", 51753));
			dictionary.Add(FrameStructure.GIW_FRAME_STRUCT_SATELLITE_MBMS, gnga8s.qfuvok("ŝĪĤĩĬļŮİŬōŭĶİĮŪŬ", 29711));
			dictionary.Add(FrameStructure.GIW_TX_DIVERSITY_TDD, gnga8s.qfuvok("ŠŠŦŦųŬŭźıŤŢŞŤŠţŭŬŬśīŜŠš", 2969));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class UlCyclicPrefixLengthTable
	{

		private static Dictionary<UlCyclicPrefixLength, string> table;

		public static string Lookup(UlCyclicPrefixLength key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.UlCyclicPrefixLength), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.UlCyclicPrefixLength), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static UlCyclicPrefixLengthTable()
		{
			Dictionary<UlCyclicPrefixLength, string> dictionary = new Dictionary<UlCyclicPrefixLength, string>();
			dictionary.Add(UlCyclicPrefixLength.GIW_UL_CP_LENGTH_NORMAL, gnga8s.qfuvok("ÄĮİļīĶĮĻěîɅİįĮļğĮīĮ", 62303));
			dictionary.Add(UlCyclicPrefixLength.GIW_UL_CP_LENGTH_EXTENDED, gnga8s.qfuvok("ôŽűŦĬŤŰŪĽŤŴķťłŬŨť", 12372));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class CrcResultBitTable
	{

		private static Dictionary<CrcResultBit, string> table;

		public static string Lookup(CrcResultBit key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				if (global::System.Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.CrcResultBit), key))
				{
					@string = global::System.Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.CrcResultBit), key);
				}
				else
				{
					@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
				}
			}
			return @string;
		}

		static CrcResultBitTable()
		{
			Dictionary<CrcResultBit, string> dictionary = new Dictionary<CrcResultBit, string>();
			dictionary.Add(CrcResultBit.GIW_CRC_RESULT_PASS, gnga8s.qfuvok("êĿşĽĶĕľ", 52886));
			dictionary.Add(CrcResultBit.GIW_CRC_RESULT_FAIL, gnga8s.qfuvok("ĬŴùŞŬ", 55597));
			table = dictionary;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class BRS_EVENTTable
	{

		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string @string = global::System.String.Empty;
			if (!table.TryGetValue(key, out @string))
			{
				@string = gnga8s.qfuvok("ıĔšąġİĭ", 57258);
			}
			return @string;
		}

		static BRS_EVENTTable()
		{
            table = new Dictionary<uint, string>
            {
                { 0u, gnga8s.qfuvok("ÿ", 41507) },
                { 1u, gnga8s.qfuvok("ɽɈɟɄɂɉɄɎ", 557) },
                { 2u, gnga8s.qfuvok("ÿ", 43659) },
                { 3u, gnga8s.qfuvok("ÿ", 44096) }
            };
        }
	}
}
