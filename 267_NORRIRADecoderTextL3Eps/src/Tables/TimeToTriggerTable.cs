using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TimeToTriggerTable
	{
		private static Dictionary<TimeToTrigger, string> table = new Dictionary<TimeToTrigger, string>
		{
			{
				TimeToTrigger.MS0,
				"ms0"
			},
			{
				TimeToTrigger.MS40,
				"ms40"
			},
			{
				TimeToTrigger.MS64,
				"ms64"
			},
			{
				TimeToTrigger.MS80,
				"ms80"
			},
			{
				TimeToTrigger.MS100,
				"ms100"
			},
			{
				TimeToTrigger.MS128,
				"ms128"
			},
			{
				TimeToTrigger.MS160,
				"ms160"
			},
			{
				TimeToTrigger.MS256,
				"ms256"
			},
			{
				TimeToTrigger.MS320,
				"ms320"
			},
			{
				TimeToTrigger.MS480,
				"ms480"
			},
			{
				TimeToTrigger.MS512,
				"ms512"
			},
			{
				TimeToTrigger.MS640,
				"ms640"
			},
			{
				TimeToTrigger.MS1024,
				"ms1024"
			},
			{
				TimeToTrigger.MS1280,
				"ms1280"
			},
			{
				TimeToTrigger.MS2560,
				"ms2560"
			},
			{
				TimeToTrigger.MS5120,
				"ms5120"
			}
		};

		public static string Lookup(TimeToTrigger key)
		{
			string value = string.Empty;
			if (table.TryGetValue(key, out value))
			{
				return value;
			}

			if (System.Enum.IsDefined(typeof(TimeToTrigger), key))
			{
				value = System.Enum.GetName(typeof(TimeToTrigger), key);
			}
			else
			{
				value = "Undefined";
			}

			return value;
		}
	}
}
