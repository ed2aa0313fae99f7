namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	
	
	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MessageType_GTTPTable
	{
		/// <param name="key">Value from the table to look up</param>
		/// <returns>Lookup value, or the default value if the lookup value is not in the table</returns>
		public static string Lookup(uint key)
		{
			return "GPRS Information";
		}
	}
}
