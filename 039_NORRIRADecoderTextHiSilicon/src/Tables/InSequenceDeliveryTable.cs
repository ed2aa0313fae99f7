using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with InSequenceDeliveryTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class InSequenceDeliveryTable
	{
		private static Dictionary<InSequenceDelivery, string> table = new Dictionary<InSequenceDelivery, string> {
			{ (InSequenceDelivery)0, gnga8s.qfuvok("\u0017\u001d&<%\u0004\u0006/%/-", 3583) },
			{ (InSequenceDelivery)1, "Ascending" }
		};

		public static string Lookup(InSequenceDelivery key)
		{
			string retval = string.Empty;
			if( ! table. TryGetValue(key, out retval) )
			{
				if( Enum. IsDefined(typeof(InSequenceDelivery), key) )
				{
					retval = Enum. GetName(typeof(InSequenceDelivery), key);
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
