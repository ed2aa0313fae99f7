// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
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
            {CellType.PcellOnly, "Serving"},
            {CellType.PCellScell, "Neighbor"},
            {CellType.ScellOnly, "Secondary Serving"},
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
