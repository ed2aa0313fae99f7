using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with NetModeEnumTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NetModeEnumTable
	{
		private static Dictionary<NetModeEnum, string> table = new Dictionary<NetModeEnum, string> {
			{ (NetModeEnum)0, gnga8s.qfuvok("³ÇÚ¾¨¦¯½¬ÅÆœ‡¢‰œŒ˜‹•›ž™‚", 63897) },
			{ (NetModeEnum)1, gnga8s.qfuvok("¶¬Ì©¤³²£¼¥’å¦Š²×", 2047) },
			{ (NetModeEnum)2, gnga8s.qfuvok("£ÞÑÙêäÞëß¤Òãòäé˜–‰", 46044) },
			{ (NetModeEnum)3, gnga8s.qfuvok("'\u0007 '\u0014<+óö×ÒÜØÙÔŽ", 22611) }
		};

		public static string Lookup(NetModeEnum key)
		{
			string retval = string.Empty;
			if( ! table. TryGetValue(key, out retval) )
			{
				if( Enum. IsDefined(typeof(NetModeEnum), key) )
				{
					retval = Enum. GetName(typeof(NetModeEnum), key);
				}
				else
				{
					retval = gnga8s.qfuvok("\u0015\u000f\u0019", 61711);
				}
			}
			return retval;
		}
	}
}
