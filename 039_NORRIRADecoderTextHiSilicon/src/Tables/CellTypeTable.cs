namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class CellTypeTable
    {
        private static Dictionary<CellType, string> table = new Dictionary<CellType, string>
        {
            {CellType.Serving, "Serving"},
            {CellType.Neighbor, "Neighbor"},
            {CellType.Scell, "Secondary Serving"},
		};

		public static string Lookup(CellType key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(CellType), key))
            {
                tableLookUpValue = Enum.GetName(typeof(CellType), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
