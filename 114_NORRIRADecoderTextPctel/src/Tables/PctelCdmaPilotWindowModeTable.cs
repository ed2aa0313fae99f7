namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    #region Using Directives

    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PctelCdmaPilotWindowModeTable
    {
		static Dictionary<uint, string> table = new Dictionary<uint, string>()
		{
			{ 0U,"Offset Pilot Window" },
			{ 1U,"Centered Pilot Window" },
			{ 2U,"Edge Pilot Window" },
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
