using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	namespace Tables
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class Q_SystemModeTable
		{
			private static Dictionary<uint, string> table;
			public static string Lookup(uint key)
			{
				string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
			}
			static Q_SystemModeTable()
			{
				Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("ǿǘǗǕǂǟǀǓ", 438));
                dictionary.Add(1u, gnga8s.qfuvok("", 17496));
                dictionary.Add(2u, gnga8s.qfuvok("", 9837));
                dictionary.Add(3u, gnga8s.qfuvok("", 13981));
                dictionary.Add(4u, gnga8s.qfuvok("", 41220));
                dictionary.Add(255u, gnga8s.qfuvok("", 37803));
                table = dictionary;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class ROAM_STATUS_0x134FTable
		{
			private static Dictionary<uint, string> table;
			public static string Lookup(uint key)
			{
				string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
			}
			static ROAM_STATUS_0x134FTable()
			{
				Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("", 32548));
                dictionary.Add(1u, gnga8s.qfuvok("", 37873));
                dictionary.Add(2u, gnga8s.qfuvok("", 54331));
                dictionary.Add(3u, gnga8s.qfuvok("", 15210));
                dictionary.Add(4u, gnga8s.qfuvok("", 38822));
                dictionary.Add(5u, gnga8s.qfuvok("", 37969));
                dictionary.Add(6u, gnga8s.qfuvok("", 56986));
                dictionary.Add(7u, gnga8s.qfuvok("", 59291));
                dictionary.Add(8u, gnga8s.qfuvok("", 21175));
                dictionary.Add(9u, gnga8s.qfuvok("", 2816));
                dictionary.Add(10u, gnga8s.qfuvok("", 50048));
                dictionary.Add(11u, gnga8s.qfuvok("", 15682));
                dictionary.Add(12u, gnga8s.qfuvok("", 14574));
                table = dictionary;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class QualcommReverseRateMappingTable
		{
			private static Dictionary<uint, string> table;
			public static string Lookup(uint key)
			{
				string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
			}
			static QualcommReverseRateMappingTable()
			{
				Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("", 51111));
                dictionary.Add(1u, gnga8s.qfuvok("", 45501));
                dictionary.Add(2u, gnga8s.qfuvok("", 32993));
                dictionary.Add(3u, gnga8s.qfuvok("", 12262));
                dictionary.Add(4u, gnga8s.qfuvok("", 2838));
                dictionary.Add(5u, gnga8s.qfuvok("", 57557));
                table = dictionary;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class QualcommDrcLockPeriodTable
		{
			private static Dictionary<uint, string> table;
			public static string Lookup(uint key)
			{
				string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
			}
			static QualcommDrcLockPeriodTable()
			{
				Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("", 61073));
                dictionary.Add(1u, gnga8s.qfuvok("", 53479));
                table = dictionary;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class QualcommRxRlpChannelRateTable
		{
			private static Dictionary<uint, string> table;
			public static string Lookup(uint key)
			{
				string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
			}
			static QualcommRxRlpChannelRateTable()
			{
				Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("", 5976));
                dictionary.Add(1u, gnga8s.qfuvok("", 12262));
                dictionary.Add(2u, gnga8s.qfuvok("", 2838));
                dictionary.Add(3u, gnga8s.qfuvok("", 57557));
                dictionary.Add(4u, gnga8s.qfuvok("", 62121));
                dictionary.Add(5u, gnga8s.qfuvok("", 60028));
                dictionary.Add(6u, gnga8s.qfuvok("", 39060));
                dictionary.Add(7u, gnga8s.qfuvok("", 36046));
                dictionary.Add(8u, gnga8s.qfuvok("", 2700));
                dictionary.Add(9u, gnga8s.qfuvok("", 2748));
                dictionary.Add(10u, gnga8s.qfuvok("", 23225));
                dictionary.Add(11u, gnga8s.qfuvok("", 36193));
                dictionary.Add(12u, gnga8s.qfuvok("", 14925));
                table = dictionary;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class QualcommEvdoIdleStateTable
		{
			private static Dictionary<uint, string> table;
			public static string Lookup(uint key)
			{
				string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
			}
			static QualcommEvdoIdleStateTable()
			{
				Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("ǿǘǗǕǂǟǀǓ", 438));
                dictionary.Add(1u, gnga8s.qfuvok("", 42635));
                dictionary.Add(2u, gnga8s.qfuvok("", 58277));
                dictionary.Add(3u, gnga8s.qfuvok("", 57845));
                table = dictionary;
			}
		}
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class FrameSizeTable
        {
            private static Dictionary<uint, string> table;
            public static string Lookup(uint key)
            {
                string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
            }
            static FrameSizeTable()
            {
                Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("", 57931));
                dictionary.Add(1u, gnga8s.qfuvok("", 55721));
                dictionary.Add(2u, gnga8s.qfuvok("", 60532));
                dictionary.Add(3u, gnga8s.qfuvok("", 18493));
                table = dictionary;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class RlpFramePhyChanTable
        {
            private static Dictionary<uint, string> table;
            public static string Lookup(uint key)
            {
                string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                else
                {
                    result = gnga8s.qfuvok("", 57258);
                    return result;
                }
            }
            static RlpFramePhyChanTable()
            {
                Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("", 53127));
                dictionary.Add(1u, gnga8s.qfuvok("", 2646));
                dictionary.Add(2u, gnga8s.qfuvok("", 59105));
                dictionary.Add(3u, gnga8s.qfuvok("", 33168));
                dictionary.Add(4u, gnga8s.qfuvok("", 17674));
                dictionary.Add(5u, gnga8s.qfuvok("", 15518));
                dictionary.Add(6u, gnga8s.qfuvok("", 46735));
                dictionary.Add(7u, gnga8s.qfuvok("", 48787));
                dictionary.Add(8u, gnga8s.qfuvok("", 59442));
                dictionary.Add(9u, gnga8s.qfuvok("ÌÜÜ×ª", 159));
                dictionary.Add(10u, gnga8s.qfuvok("", 12982));
                dictionary.Add(11u, gnga8s.qfuvok("", 56934));
                dictionary.Add(12u, gnga8s.qfuvok("", 39370));
                table = dictionary;
            }
        }
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class QualcommEvDoConnectionAttemptResultTable
		{
			private static Dictionary<uint, string> table;
			public static string Lookup(uint key)
			{
				string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
			}
			static QualcommEvDoConnectionAttemptResultTable()
			{
				Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("", 1734));
                dictionary.Add(1u, gnga8s.qfuvok("", 14687));
                dictionary.Add(2u, gnga8s.qfuvok("", 57354));
                dictionary.Add(3u, gnga8s.qfuvok("", 2090));
                dictionary.Add(4u, gnga8s.qfuvok("", 53826));
                dictionary.Add(5u, gnga8s.qfuvok("", 54632));
                dictionary.Add(6u, gnga8s.qfuvok("", 53305));
                dictionary.Add(7u, gnga8s.qfuvok("", 56870));
                dictionary.Add(8u, gnga8s.qfuvok("", 64868));
                dictionary.Add(9u, gnga8s.qfuvok("", 34180));
                dictionary.Add(10u, gnga8s.qfuvok("", 1425));
                dictionary.Add(11u, gnga8s.qfuvok("", 7333));
                dictionary.Add(12u, gnga8s.qfuvok("", 34738));
                dictionary.Add(13u, gnga8s.qfuvok("", 4708));
                dictionary.Add(14u, gnga8s.qfuvok("", 4708));
                dictionary.Add(15u, gnga8s.qfuvok("", 14094));
                table = dictionary;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class QualcommFdchFrame_SchFrameLengthTable
		{
			private static Dictionary<uint, string> table;
			public static string Lookup(uint key)
			{
				string result = string.Empty;
                if (table.TryGetValue(key, out result))
                {
                    return result;
                }
                result = gnga8s.qfuvok("", 57258);
                return result;
			}
			static QualcommFdchFrame_SchFrameLengthTable()
			{
				Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
                dictionary.Add(0u, gnga8s.qfuvok("", 31831));
                dictionary.Add(1u, gnga8s.qfuvok("", 45172));
                dictionary.Add(2u, gnga8s.qfuvok("", 47375));
                table = dictionary;
			}
		}
	}
}
