using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ReleaseCauseTable
	{
		private static Dictionary<ReleaseCause, string> table = new Dictionary<ReleaseCause, string>
		{
			{
				ReleaseCause.other,
				"Release by other cause"
			},
			{
				ReleaseCause.loadBalancingTAUrequired,
				"Load balancing TAU required"
			},
			{
				ReleaseCause.spare1,
				"Unspecified"
			}
		};

		public static string Lookup(ReleaseCause key)
		{
			string value = string.Empty;
			if (table.TryGetValue(key, out value))
			{
				return value;
			}

			if (System.Enum.IsDefined(typeof(ReleaseCause), key))
			{
				value = System.Enum.GetName(typeof(ReleaseCause), key);
			}
			else
			{
				value = "Undefined";
			}

			return value;
		}
	}
}
