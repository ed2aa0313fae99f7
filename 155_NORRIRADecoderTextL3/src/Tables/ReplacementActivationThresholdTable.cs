using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ReplacementActivationThresholdTable
	{
#region Fields
		
		private static Dictionary<ReplacementActivationThreshold, string> table =
			new Dictionary<ReplacementActivationThreshold, string>()
		{
			{ ReplacementActivationThreshold.notApplicable, "notApplicable"},
			{ ReplacementActivationThreshold.t1, "t1"},
			{ ReplacementActivationThreshold.t2, "t2"},
			{ ReplacementActivationThreshold.t3, "t3"},
			{ ReplacementActivationThreshold.t4, "t4"},
			{ ReplacementActivationThreshold.t5, "t5"},
			{ ReplacementActivationThreshold.t6, "t6"},
			{ ReplacementActivationThreshold.t7, "t7"}
		};

#endregion

		// Public interface
		public static string Lookup(ReplacementActivationThreshold key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(ReplacementActivationThreshold), key))
				{
					res = System.Enum.GetName(typeof(ReplacementActivationThreshold), key);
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
