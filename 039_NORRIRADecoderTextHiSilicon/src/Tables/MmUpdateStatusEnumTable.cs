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
            {MmUpdateStatusEnum.Updated, "Updated"},
            {MmUpdateStatusEnum.NotUpdated, "Not updated"},
            {MmUpdateStatusEnum.PlmnNotAllowed, "Plmn not allowed"},
            {MmUpdateStatusEnum.RoamingFailed, "Roaming failed"},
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
