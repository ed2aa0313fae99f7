// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class CpTypeTable
    {
        private static Dictionary<CpType, string> table = new Dictionary<CpType, string>
        {
            {CpType.Normal, "CP_TYPE_NORMAL"},
            {CpType.Extended, "CP_TYPE_EXTEND"},
		};

		public static string Lookup(CpType key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(CpType), key))
            {
                tableLookUpValue = Enum.GetName(typeof(CpType), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
