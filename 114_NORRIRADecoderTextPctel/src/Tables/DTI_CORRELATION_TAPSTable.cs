namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    #region Using Directives

    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTI_CORRELATION_TAPSTable
    {
		static Dictionary<uint, string> table = new Dictionary<uint, string>()
		{
			{ 0x00U,"128" },
			{ 0x01U,"256" },
			{ 0x02U,"512" },
			{ 0x03U,"1024" },
			{ 0x04U,"2048" },
			{ 0x05U,"4096" },
			{ 0x06U,"8192" },
			{ 0x07U,"16384" },
			{ 0x08U,"32768" },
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
