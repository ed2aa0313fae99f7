// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class GmmUpdateStatusEnumTable
    {
        private static Dictionary<GmmUpdateStatusEnum, string> table = new Dictionary<GmmUpdateStatusEnum, string>
        {
            {GmmUpdateStatusEnum.UpdateStatusGu1, "Updated"},
            {GmmUpdateStatusEnum.UpdateStatusGu2, "Not updated"},
            {GmmUpdateStatusEnum.UpdateStatusGu3, "Routing area not allowed"},
            {GmmUpdateStatusEnum.GmmUpdateStatusButt, "Roaming update"},
		};

		public static string Lookup(GmmUpdateStatusEnum key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(GmmUpdateStatusEnum), key))
            {
                tableLookUpValue = Enum.GetName(typeof(GmmUpdateStatusEnum), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
