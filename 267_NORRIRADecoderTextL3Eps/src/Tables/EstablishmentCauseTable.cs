using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class EstablishmentCauseTable
	{
		public static string Lookup(EstablishmentCause key)
		{
			var ret = string.Empty;
			if (!table.TryGetValue(key, out ret))
			{
				if (System.Enum.IsDefined(typeof(EstablishmentCause), key))
				{
					ret = System.Enum.GetName(typeof(EstablishmentCause), key);
				}
				else
				{
					ret = NORRIRA.Decoder.Properties.Resources.UnknownLookupValue;
				}
			}
			return ret;
		}

		private static Dictionary<EstablishmentCause, string> table;
		static EstablishmentCauseTable()
		{
			var table = new Dictionary<EstablishmentCause, string>();
			table.Add(EstablishmentCause.AorG, "Answer_to_Page");
table.Add(EstablishmentCause.AorGallpriorityLevels, "Answer_to_Page_All_priority_levels");
table.Add(EstablishmentCause.BurstTx, "Burst_Tx");
table.Add(EstablishmentCause.EMERGENCY, "EMERGENCY");
table.Add(EstablishmentCause.Misc, "Misc");
table.Add(EstablishmentCause.OrigHiPriUserTraffic, "Orig_Hi_Pri_User_Traffic");
table.Add(EstablishmentCause.OrigNormalPriUserTraffic, "Orig_Normal_Pri_User_Traffic");
table.Add(EstablishmentCause.Spare, "Spare");
			EstablishmentCauseTable.table = table;
		} // static init
	} // static class
} // namespace
