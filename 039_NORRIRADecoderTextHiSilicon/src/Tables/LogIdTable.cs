using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with LogIdTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LogIdTable
	{
		private static Dictionary<LogId, string> table = new Dictionary<LogId, string> {
			{ (LogId)0L, gnga8s.qfuvok("\u001b/,*+#(.112:<8\u001c>8%.%2", 39062) },
			{ (LogId)2308L, gnga8s.qfuvok("&), +((+------------#+##", 44536) },
			{ (LogId)2319L, "Timing Indication" },
			{ (LogId)2440L, gnga8s.qfuvok("\u0001\u0013 !\"\u001d\u0015111>9=>5.2981\u00008'7*", 60909) },
			{ (LogId)2909L, gnga8s.qfuvok("&  !#$'\u001c\u001d\u001e\u001f \n>.0()79==!", 14877) },
			{ (LogId)4796L, gnga8s.qfuvok("øøúø ô÷ÙÔòóú÷ëôë", 34134) },
			{ (LogId)4960L, gnga8s.qfuvok("ù¼ÛïüØÎ8:9«¦©¦¦”˜", 39721) },
			{ (LogId)4962L, gnga8s.qfuvok("ÂüÜÌÕÑÎÞéÏÞøÝÐÔÒÚÏ", 57557) },
			{ (LogId)4966L, gnga8s.qfuvok("Îë yý§Óãûâäï®í$ØÖ‰", 4351) },
			{ (LogId)4972L, gnga8s.qfuvok("", 7743) },
			{ (LogId)4976L, gnga8s.qfuvok("ò¢¨¥²", 13266) },
			{ (LogId)4977L, gnga8s.qfuvok("¯", 41270) },
			{ (LogId)4998L, gnga8s.qfuvok("Â«¦§´â¢£–œØÙÂæ¥µ·»³Š", 1910) },
			{ (LogId)5005L, gnga8s.qfuvok("<ó¤¤®ô·¦¥¹®®Ó¡Ú", 21314) },
			{ (LogId)5239L, gnga8s.qfuvok("øè\u0081ÿïèáí\u008CïÉÀÀ\u008CáÉÍßÙÞÉÁÉÂØ\u008CåÂÊÃÞÁÍØÅÃÂ", 172) },
			{ (LogId)5293L, gnga8s.qfuvok("<Íã¯¡¯¦²·Þõïá¬Ö‚ÏøÞðÏøá‰‰†", 26998) },
			{ (LogId)5337L, gnga8s.qfuvok("ÈíØúùÂÓâ×Ûìöë´·¶¹¦°æ½º¨'", 60225) },
			{ (LogId)6272L, gnga8s.qfuvok("46>4<¬´À½¨©—˜§—è", 5976) },
			{ (LogId)6318L, gnga8s.qfuvok("³ÈÚ·¾½«¢ÇÈÔÃšìÚË–", 6271) },
			{ (LogId)6562L, gnga8s.qfuvok("¢ÛÙªö½ÞÿÔÓúé±¯¬¥×³·®Ÿ¥¸", 37386) },
			{ (LogId)6637L, gnga8s.qfuvok("", 2838) }
		};

		public static string Lookup(LogId key)
		{
			var retval = string.Empty;
			if( ! table. TryGetValue(key, out retval) )
			{
				if( ! Enum. IsDefined(typeof(LogId), key) )
				{
					retval = gnga8s.qfuvok("\u0015\u000f\u0019", 61711);
				}
				else
				{
					retval = Enum. GetName(typeof(LogId), key);
				}
			}
			return retval;
		}
	}
}
