using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MaxNoPhysChBitsReceivedTable
	{
#region Fields
		
		private static Dictionary<MaxNoPhysChBitsReceived, string> table =
			new Dictionary<MaxNoPhysChBitsReceived, string>()
		{
			{ MaxNoPhysChBitsReceived.dummy, "dummy"},
			{ MaxNoPhysChBitsReceived.b1200, "b1200"},
			{ MaxNoPhysChBitsReceived.b2400, "b2400"},
			{ MaxNoPhysChBitsReceived.b3600, "b3600"},
			{ MaxNoPhysChBitsReceived.b4800, "b4800"},
			{ MaxNoPhysChBitsReceived.b7200, "b7200"},
			{ MaxNoPhysChBitsReceived.b9600, "b9600"},
			{ MaxNoPhysChBitsReceived.b14400, "b14400"},
			{ MaxNoPhysChBitsReceived.b19200, "b19200"},
			{ MaxNoPhysChBitsReceived.b28800, "b28800"},
			{ MaxNoPhysChBitsReceived.b38400, "b38400"},
			{ MaxNoPhysChBitsReceived.b48000, "b48000"},
			{ MaxNoPhysChBitsReceived.b57600, "b57600"},
			{ MaxNoPhysChBitsReceived.b67200, "b67200"},
			{ MaxNoPhysChBitsReceived.b76800, "b76800"}
		};

#endregion

		// Public interface
		public static string Lookup(MaxNoPhysChBitsReceived key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(MaxNoPhysChBitsReceived), key))
				{
					res = System.Enum.GetName(typeof(MaxNoPhysChBitsReceived), key);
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
