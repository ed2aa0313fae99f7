using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with BandwidthTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BandwidthTable
	{
		private static Dictionary<Bandwidth, string> table = new Dictionary<Bandwidth, string> {
			{ (Bandwidth)0, "N/A" },
			{ (Bandwidth)1, gnga8s.qfuvok("!5,(%\"\"\"", 12011) },
			{ (Bandwidth)2, "255" },
			{ (Bandwidth)3, gnga8s.qfuvok("+( ^\rr\u0000\u001c...", 19436) },
			{ (Bandwidth)4, gnga8s.qfuvok("+( ^\rr\u0000", 54469) },
			{ (Bandwidth)5, gnga8s.qfuvok("+( ^\rr\u0000³²¶", 47903) },
			{ (Bandwidth)255, gnga8s.qfuvok("Õó\u001a\u0016\u0012\u0015UO\u0001ù/bðUO\u0001\u0016\u0012U\u0010UGî\u0016Uþ¢¡â).|xn,ÕáÒÐÒÈU\u001fÚ­ÜÛÙÕól", 44638) }
		};

		public static string Lookup(Bandwidth key)
		{
			string retval = string.Empty;
			if( ! table. TryGetValue(key, out retval) )
			{
				if( Enum. IsDefined(typeof(Bandwidth), key) )
				{
					retval = Enum. GetName(typeof(Bandwidth), key);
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
