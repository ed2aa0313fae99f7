using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UE_Positioning_GANSS_SBAS_IDTable
	{
#region Fields
		
		private static Dictionary<UE_Positioning_GANSS_SBAS_ID, string> table =
			new Dictionary<UE_Positioning_GANSS_SBAS_ID, string>()
		{
			{ UE_Positioning_GANSS_SBAS_ID.waas, "waas"},
			{ UE_Positioning_GANSS_SBAS_ID.egnos, "egnos"},
			{ UE_Positioning_GANSS_SBAS_ID.msas, "msas"},
			{ UE_Positioning_GANSS_SBAS_ID.gagan, "gagan"},
			{ UE_Positioning_GANSS_SBAS_ID.spare4, "spare4"},
			{ UE_Positioning_GANSS_SBAS_ID.spare3, "spare3"},
			{ UE_Positioning_GANSS_SBAS_ID.spare2, "spare2"},
			{ UE_Positioning_GANSS_SBAS_ID.spare1, "spare1"}
		};

#endregion

		// Public interface
		public static string Lookup(UE_Positioning_GANSS_SBAS_ID key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(UE_Positioning_GANSS_SBAS_ID), key))
				{
					res = System.Enum.GetName(typeof(UE_Positioning_GANSS_SBAS_ID), key);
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
