// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class NasMmSubStateEnumTable
    {
        private static Dictionary<NasMmSubStateEnum, string> table = new Dictionary<NasMmSubStateEnum, string>
        {
            {NasMmSubStateEnum.InvalidValue, "Invalid"},
            {NasMmSubStateEnum.PlmnSearch, "Unregister"},
            {NasMmSubStateEnum.AttemptingToUpdate, "Attempt to update"},
            {NasMmSubStateEnum.NoImsi, "No imsi"},
            {NasMmSubStateEnum.LimitedService, "Limit service"},
            {NasMmSubStateEnum.NoCellAvailable, "No cell available"},
            {NasMmSubStateEnum.MmSubStateButt, "Attempt to update mm"},
            {NasMmSubStateEnum.LocationUpdateNeeded, "Location update needed"},
            {NasMmSubStateEnum.PlmnSearchNormalService, "No imsi deregister"},
            {NasMmSubStateEnum.NormalService, "Normal service"},
		};

		public static string Lookup(NasMmSubStateEnum key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(NasMmSubStateEnum), key))
            {
                tableLookUpValue = Enum.GetName(typeof(NasMmSubStateEnum), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
