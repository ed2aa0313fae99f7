using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MAC_InactivityThresholdTable
	{
#region Fields
		
		private static Dictionary<MAC_InactivityThreshold, string> table =
			new Dictionary<MAC_InactivityThreshold, string>()
		{
			{ MAC_InactivityThreshold.e_dch_tti_1, "e-dch-tti-1"},
			{ MAC_InactivityThreshold.e_dch_tti_2, "e-dch-tti-2"},
			{ MAC_InactivityThreshold.e_dch_tti_4, "e-dch-tti-4"},
			{ MAC_InactivityThreshold.e_dch_tti_8, "e-dch-tti-8"},
			{ MAC_InactivityThreshold.e_dch_tti_16, "e-dch-tti-16"},
			{ MAC_InactivityThreshold.e_dch_tti_32, "e-dch-tti-32"},
			{ MAC_InactivityThreshold.e_dch_tti_64, "e-dch-tti-64"},
			{ MAC_InactivityThreshold.e_dch_tti_128, "e-dch-tti-128"},
			{ MAC_InactivityThreshold.e_dch_tti_256, "e-dch-tti-256"},
			{ MAC_InactivityThreshold.e_dch_tti_512, "e-dch-tti-512"},
			{ MAC_InactivityThreshold.e_dch_tti_Infinity, "e-dch-tti-Infinity"},
			{ MAC_InactivityThreshold.spare5, "spare5"},
			{ MAC_InactivityThreshold.spare4, "spare4"},
			{ MAC_InactivityThreshold.spare3, "spare3"},
			{ MAC_InactivityThreshold.spare2, "spare2"},
			{ MAC_InactivityThreshold.spare1, "spare1"}
		};

#endregion

		// Public interface
		public static string Lookup(MAC_InactivityThreshold key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(MAC_InactivityThreshold), key))
				{
					res = System.Enum.GetName(typeof(MAC_InactivityThreshold), key);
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
