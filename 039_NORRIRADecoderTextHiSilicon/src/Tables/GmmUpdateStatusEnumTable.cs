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
            {GmmUpdateStatusEnum.Updated, "Updated"},
            {GmmUpdateStatusEnum.NotUpdated, "Not updated"},
            {GmmUpdateStatusEnum.RoutingAreaNotAllowed, "Routing area not allowed"},
            {GmmUpdateStatusEnum.RoamingUpdate, "Roaming update"},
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
