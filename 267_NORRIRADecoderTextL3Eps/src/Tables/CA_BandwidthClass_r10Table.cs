using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CA_BandwidthClass_r10Table
	{
		private static Dictionary<CA_BandwidthClass_r10, string> table = new Dictionary<CA_BandwidthClass_r10, string>
		{
			{
				CA_BandwidthClass_r10.a,
				"F"
			},
			{
				CA_BandwidthClass_r10.b,
				"E"
			},
			{
				CA_BandwidthClass_r10.c,
				"D"
			},
			{
				CA_BandwidthClass_r10.d,
				"B"
			},
			{
				CA_BandwidthClass_r10.e,
				"C"
			},
			{
				CA_BandwidthClass_r10.f,
				"RFU"
			}
		};

		public static string Lookup(CA_BandwidthClass_r10 key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (System.Enum.IsDefined(typeof(CA_BandwidthClass_r10), key))
				{
					return System.Enum.GetName(typeof(CA_BandwidthClass_r10), key);
				}

				value = "Undefined";
			}

			return value;
		}
	}
}
