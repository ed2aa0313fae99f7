using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with OtaDirectionTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OtaDirectionTable
	{
		private static Dictionary<OtaDirection, string> table = new Dictionary<OtaDirection, string> {
			{ (OtaDirection)0, gnga8s.qfuvok("fT\u001c\u0016SxIKh[NiYVc\u0014\u001d'\r\u000b\u0019", 46374) },
			{ (OtaDirection)1, gnga8s.qfuvok("PP4>\n\t3/;/\"+\u001c)\u001d", 58534) }
		};

		public static string Lookup(OtaDirection key)
		{
			string retval = string.Empty;
			if( table. TryGetValue(key, out retval) )
			{
			}
			else if( Enum. IsDefined(typeof(OtaDirection), key) )
			{
				retval = Enum.GetName(typeof(OtaDirection), key);
			}
			else
			{
				retval = gnga8s.qfuvok("\u0015\u000f\u0019", 61711);
			}
			return retval;
		}
	}
}
