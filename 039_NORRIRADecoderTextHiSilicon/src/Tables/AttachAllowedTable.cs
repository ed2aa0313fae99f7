using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with AttachAllowedTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AttachAllowedTable
	{
		private static Dictionary<AttachAllowed, string> table = new Dictionary<AttachAllowed, string> {
			{ (AttachAllowed)0, gnga8s.qfuvok("\t#).')%&§×²*\u001d", 63797) },
			{ (AttachAllowed)1, gnga8s.qfuvok("\u001c@P4~~à\u001d", 59757) }
		};

		public static string Lookup(AttachAllowed key)
		{
			string retval = string.Empty;
			if( ! table. TryGetValue(key, out retval) )
			{
				if( Enum. IsDefined(typeof(AttachAllowed), key) )
				{
					retval = Enum. GetName(typeof(AttachAllowed), key);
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
