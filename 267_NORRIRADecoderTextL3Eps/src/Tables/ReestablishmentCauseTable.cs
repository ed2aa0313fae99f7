using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ReestablishmentCauseTable
	{
		private static Dictionary<ReestablishmentCause, string> table = new Dictionary<ReestablishmentCause, string>
		{
			{
				ReestablishmentCause.HandoverFailure,
				"Handover failure"
			},
			{
				ReestablishmentCause.RlcUnrecoveableError,
				"Other failure"
			},
			{
				ReestablishmentCause.ReconfigurationFailure,
				"Reconfiguration failure"
			},
			{
				ReestablishmentCause.Spare1,
				"Unspecified"
			}
		};

		public static string Lookup(ReestablishmentCause key)
		{
			string value = string.Empty;
			if (table.TryGetValue(key, out value))
			{
				return value;
			}

			if (System.Enum.IsDefined(typeof(ReestablishmentCause), key))
			{
				value = System.Enum.GetName(typeof(ReestablishmentCause), key);
			}
			else
			{
				value = "Undefined";
			}

			return value;
		}
	}
}
