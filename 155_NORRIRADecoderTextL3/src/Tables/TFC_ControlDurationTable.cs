using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TFC_ControlDurationTable
	{
#region Fields
		
		private static Dictionary<TFC_ControlDuration, string> table =
			new Dictionary<TFC_ControlDuration, string>()
		{
			{ TFC_ControlDuration.tfc_cd1, "tfc-cd1"},
			{ TFC_ControlDuration.tfc_cd2, "tfc-cd2"},
			{ TFC_ControlDuration.tfc_cd4, "tfc-cd4"},
			{ TFC_ControlDuration.tfc_cd8, "tfc-cd8"},
			{ TFC_ControlDuration.tfc_cd16, "tfc-cd16"},
			{ TFC_ControlDuration.tfc_cd24, "tfc-cd24"},
			{ TFC_ControlDuration.tfc_cd32, "tfc-cd32"},
			{ TFC_ControlDuration.tfc_cd48, "tfc-cd48"},
			{ TFC_ControlDuration.tfc_cd64, "tfc-cd64"},
			{ TFC_ControlDuration.tfc_cd128, "tfc-cd128"},
			{ TFC_ControlDuration.tfc_cd192, "tfc-cd192"},
			{ TFC_ControlDuration.tfc_cd256, "tfc-cd256"},
			{ TFC_ControlDuration.tfc_cd512, "tfc-cd512"}
		};

#endregion

		// Public interface
		public static string Lookup(TFC_ControlDuration key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(TFC_ControlDuration), key))
				{
					res = System.Enum.GetName(typeof(TFC_ControlDuration), key);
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
