namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    #region Using Directives

    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MeasurementModeTable
    {
		static Dictionary<uint, string> table = new Dictionary<uint, string>()
		{
			{ 0U,"High Speed" },
			{ 1U,"High Dynamic" },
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
