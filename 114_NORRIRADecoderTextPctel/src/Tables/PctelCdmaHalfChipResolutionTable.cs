namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    #region Using Directives

    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PctelCdmaHalfChipResolutionTable
    {
		static Dictionary<uint, string> table = new Dictionary<uint, string>()
		{
			{ 0U,"Pilot Delay in chips" },
			{ 1U,"Pilot Delay in half chips" },
		};

        public static string Lookup(uint key)
        {
            var lookedupEntry = string.Empty;
            if (!table.TryGetValue(key, out lookedupEntry))
            {
                lookedupEntry = "Undefined value";
            }
            return lookedupEntry;
        }
    }
}
