namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class CellBarredTable
    {
        private static Dictionary<CellBarred, string> table = new Dictionary<CellBarred, string>
        {
            {CellBarred.NotBarred, "Not Barred"},
            {CellBarred.Barred, "Barred"},
		};

		public static string Lookup(CellBarred key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(CellBarred), key))
            {
                tableLookUpValue = Enum.GetName(typeof(CellBarred), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
