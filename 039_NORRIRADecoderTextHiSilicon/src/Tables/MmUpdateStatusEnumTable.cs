// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class MmUpdateStatusEnumTable
    {
        private static Dictionary<MmUpdateStatusEnum, string> table = new Dictionary<MmUpdateStatusEnum, string>
        {
            {MmUpdateStatusEnum.UpdateStatusU1, "Updated"},
            {MmUpdateStatusEnum.UpdateStatusU2, "Not updated"},
            {MmUpdateStatusEnum.UpdateStatusU3, "Plmn not allowed"},
            {MmUpdateStatusEnum.MmUpdateStatusButt, "Roaming failed"},
		};

		public static string Lookup(MmUpdateStatusEnum key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(MmUpdateStatusEnum), key))
            {
                tableLookUpValue = Enum.GetName(typeof(MmUpdateStatusEnum), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
