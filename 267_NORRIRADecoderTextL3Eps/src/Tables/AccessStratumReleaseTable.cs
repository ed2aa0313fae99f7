using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AccessStratumReleaseTable
	{
		private static Dictionary<AccessStratumRelease, string> table = new Dictionary<AccessStratumRelease, string>
		{
			{
				AccessStratumRelease.rel8,
				"Release 8"
			},
			{
				AccessStratumRelease.rel9,
				"Release 9"
			},
			{
				AccessStratumRelease.rel10,
				"Release 10"
			},
			{
				AccessStratumRelease.rel11,
				"Release 11"
			},
			{
				AccessStratumRelease.spare4,
				"Release 12"
			},
			{
				AccessStratumRelease.spare3,
				"Release 13"
			},
			{
				AccessStratumRelease.spare2,
				"Release 14"
			},
			{
				AccessStratumRelease.spare1,
				"Release 15 and later"
			}
		};

		public static string Lookup(AccessStratumRelease key)
		{
			string value = string.Empty;
			if (table.TryGetValue(key, out value))
			{
				return value;
			}

			if (System.Enum.IsDefined(typeof(AccessStratumRelease), key))
			{
				value = System.Enum.GetName(typeof(AccessStratumRelease), key);
			}
			else
			{
				value = "Undefined";
			}

			return value;
		}
	}
}
