using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	/// <summary>
	/// Contains lookup values for the table: Acknowledgement Message Table (See Notes 1, 2)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class WLL_DEVICE_TYPETable
	{
		#region Private Members
		
		static Dictionary<uint, string> table;
		
		static WLL_DEVICE_TYPETable()
		{
			table = new Dictionary<uint, string>()
			{
				{0x00, "No WLL cordless"}
				,{0x01, "Personal use"}
				,{0x02, "Universal access"}
			};
		}
		
		#endregion
		
		#region Public Members
		
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = "<Unknown>";
			}
			return value;
		}
		
		#endregion
	}
}
