using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MIMO_CapabilityUL_r10Table
	{
		private static Dictionary<MIMO_CapabilityUL_r10, string> table = new Dictionary<MIMO_CapabilityUL_r10, string>
		{
		};

		public static string Lookup(MIMO_CapabilityUL_r10 key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (System.Enum.IsDefined(typeof(MIMO_CapabilityUL_r10), key))
				{
					return System.Enum.GetName(typeof(MIMO_CapabilityUL_r10), key);
				}

				value = "Undefined";
			}

			return value;
		}
	}
}
