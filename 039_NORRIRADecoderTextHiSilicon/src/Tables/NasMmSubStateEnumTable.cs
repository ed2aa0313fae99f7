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
            {NasMmSubStateEnum.Invalid, "Invalid"},
            {NasMmSubStateEnum.Unregister, "Unregister"},
            {NasMmSubStateEnum.AttemptToUpdate, "Attempt to update"},
            {NasMmSubStateEnum.NoImsi, "No imsi"},
            {NasMmSubStateEnum.LimitService, "Limit service"},
            {NasMmSubStateEnum.NoCellAvailable, "No cell available"},
            {NasMmSubStateEnum.AttemptToUpdateMm, "Attempt to update mm"},
            {NasMmSubStateEnum.LocationUpdateNeeded, "Location update needed"},
            {NasMmSubStateEnum.NoIMSIDeRegister, "No imsi deregister"},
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
