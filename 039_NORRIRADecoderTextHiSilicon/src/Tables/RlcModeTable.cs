namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class RlcModeTable
    {
        private static Dictionary<RlcMode, string> table = new Dictionary<RlcMode, string>
        {
            {RlcMode.TM, "TM"},
            {RlcMode.UM, "UM"},
            {RlcMode.AM, "AM"},
            {RlcMode.PTM, "PTM"},
		};

		public static string Lookup(RlcMode key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(RlcMode), key))
            {
                tableLookUpValue = Enum.GetName(typeof(RlcMode), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
