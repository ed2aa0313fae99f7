using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with DlCorrTypeTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DlCorrTypeTable
	{
		private static Dictionary<DlCorrType, string> table = new Dictionary<DlCorrType, string> {
			{ (DlCorrType)0, gnga8s.qfuvok("\u0003\u0010()\u0017\u0000\u0000#9&\u0000", 47259) },
			{ (DlCorrType)1, "Ack" },
			{ (DlCorrType)2, gnga8s.qfuvok("*\u001c((\u0004\u0015 =<'\u0019Ö™Êð…‘†", 10504) }
		};

		public static string Lookup(DlCorrType key)
		{
			string retval = string.Empty;
			if( ! table. TryGetValue(key, out retval) )
			{
				if( Enum. IsDefined(typeof(DlCorrType), key) )
				{
					retval = Enum. GetName(typeof(DlCorrType), key);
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
