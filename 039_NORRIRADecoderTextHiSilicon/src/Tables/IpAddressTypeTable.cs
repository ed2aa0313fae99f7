using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with IpAddressTypeTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IpAddressTypeTable
	{
		private static Dictionary<IpAddressType, string> table = new Dictionary<IpAddressType, string> {
			{ (IpAddressType)0, gnga8s.qfuvok("\u0016+)'%6/$&!&\u000e818", 52205) },
			{ (IpAddressType)1, gnga8s.qfuvok("?.0'(>*?,8!%\"%r`k", 38132) },
			{ (IpAddressType)2, gnga8s.qfuvok("PKEBSM`RNWD\\hgDB>", 54349) },
			{ (IpAddressType)3, gnga8s.qfuvok("@IABVTQD\",>&*$)>#r`k", 3028) }
		};

		public static string Lookup(IpAddressType key)
		{
			string retval = string.Empty;
			if( ! table. TryGetValue(key, out retval) )
			{
				if( ! Enum. IsDefined(typeof(IpAddressType), key) )
				{
					retval = gnga8s.qfuvok("\u0015\u000f\u0019", 61711);
				}
				else
				{
					retval = Enum. GetName(typeof(IpAddressType), key);
				}
			}
			return retval;
		}
	}
}
