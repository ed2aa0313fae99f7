namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    #region Using Directives

    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTI_CORRELATION_TAPS_EVDOTable
    {
		static Dictionary<uint, string> table = new Dictionary<uint, string>()
		{
			{ 0x04U,"768" },
			{ 0x08U,"1536" },
			{ 0x10U,"3072" },
		};

        public static string Lookup(uint key)
        {
            var lookedupEntry = string.Empty;
            if (!table.TryGetValue(key, out lookedupEntry))
            {
                lookedupEntry = "RESERVED";
            }
            return lookedupEntry; 
        }
    }
}
