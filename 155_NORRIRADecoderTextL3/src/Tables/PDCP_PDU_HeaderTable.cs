using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PDCP_PDU_HeaderTable
	{
#region Fields
		
		private static Dictionary<PDCP_PDU_Header, string> table =
			new Dictionary<PDCP_PDU_Header, string>()
		{
			{ PDCP_PDU_Header.present, "present"},
			{ PDCP_PDU_Header.absent, "absent"}
		};

#endregion

		// Public interface
		public static string Lookup(PDCP_PDU_Header key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(PDCP_PDU_Header), key))
				{
					res = System.Enum.GetName(typeof(PDCP_PDU_Header), key);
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
