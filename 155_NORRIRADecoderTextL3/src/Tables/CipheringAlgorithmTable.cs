using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CipheringAlgorithmTable
	{
#region Fields
		
		private static Dictionary<CipheringAlgorithm, string> table =
			new Dictionary<CipheringAlgorithm, string>()
		{
			{ CipheringAlgorithm.uea0, "uea0"},
			{ CipheringAlgorithm.uea1, "uea1"}
		};

#endregion

		// Public interface
		public static string Lookup(CipheringAlgorithm key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(CipheringAlgorithm), key))
				{
					res = System.Enum.GetName(typeof(CipheringAlgorithm), key);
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
