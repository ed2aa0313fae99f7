using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpAmrCodecModeTable
	{
		private static readonly Dictionary<TvpAmrCodecMode, string> table;

		public static string Lookup(TvpAmrCodecMode key)
		{
			var result = String.Empty;
			if (TvpAmrCodecModeTable.table.TryGetValue(key, out result))
			{
				return result;
			}
			if (Enum.IsDefined(typeof(TvpAmrCodecMode), key))
			{
				result = Enum.GetName(typeof(TvpAmrCodecMode), key);
				return result;
			}
			result = "Unknown";
			return result;
		}

		static TvpAmrCodecModeTable()
		{
			var dictionary = new Dictionary<TvpAmrCodecMode, string>();
			dictionary.Add(TvpAmrCodecMode.NotUsedOrUnknown, "Information not available");
			dictionary.Add(TvpAmrCodecMode.FullRate475BitPerSecond, "4.75 kbit/s");
			dictionary.Add(TvpAmrCodecMode.FullRate515BitPerSecond, "5.15 kbit/s");
			dictionary.Add(TvpAmrCodecMode.FullRate590BitPerSecond, "5.90 kbit/s");
			dictionary.Add(TvpAmrCodecMode.FullRate670BitPerSecond, "6.70 kbit/s");
			dictionary.Add(TvpAmrCodecMode.FullRate740BitPerSecond, "7.40 kbit/s");
			dictionary.Add(TvpAmrCodecMode.FullRate795BitPerSecond, "7.95 kbit/s");
			dictionary.Add(TvpAmrCodecMode.FullRate1020BitPerSecond, "10.20 kbit/s");
			dictionary.Add(TvpAmrCodecMode.Comfort, "Comfort");
			TvpAmrCodecModeTable.table = dictionary;
		}
	}
}
