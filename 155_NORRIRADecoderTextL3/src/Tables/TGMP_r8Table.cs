using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TGMP_r8Table
	{
#region Fields
		
		private static Dictionary<TGMP_r8, string> table =
			new Dictionary<TGMP_r8, string>()
		{
			{ TGMP_r8.tdd_Measurement, "tdd-Measurement"},
			{ TGMP_r8.fdd_Measurement, "fdd-Measurement"},
			{ TGMP_r8.gsm_CarrierRSSIMeasurement, "gsm-CarrierRSSIMeasurement"},
			{ TGMP_r8.gsm_initialBSICIdentification, "gsm-initialBSICIdentification"},
			{ TGMP_r8.gsmBSICReconfirmation, "gsmBSICReconfirmation"},
			{ TGMP_r8.multi_carrier, "multi-carrier"},
			{ TGMP_r8.e_UTRA, "e-UTRA"},
			{ TGMP_r8.spare, "spare"}
		};

#endregion

		// Public interface
		public static string Lookup(TGMP_r8 key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(TGMP_r8), key))
				{
					res = System.Enum.GetName(typeof(TGMP_r8), key);
				}
				else
				{
					res = "Undefined value";
				}
			}
			return res;
		}
	}
}
