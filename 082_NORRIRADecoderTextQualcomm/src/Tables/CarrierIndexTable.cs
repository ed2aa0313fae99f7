using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using CarrierIndex = NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CarrierIndexTable
	{
		private static Dictionary<CarrierIndex, string> table = new Dictionary<CarrierIndex, string>
		{
			{
				CarrierIndex.PRIMARY,
				"Primary"
			},
			{
				CarrierIndex.SECONDARY,
				"Secondary"
			}
		};
		public static string Lookup(CarrierIndex key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = ((!System.Enum.IsDefined(typeof(CarrierIndex), key)) ? "<ERROR!>" : System.Enum.GetName(typeof(CarrierIndex), key));
			}
			return result;
		}
	}
}
