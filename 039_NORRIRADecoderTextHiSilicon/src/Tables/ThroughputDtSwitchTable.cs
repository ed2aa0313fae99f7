namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class ThroughputDtSwitchTable
    {
        private static Dictionary<ThroughputDtSwitch, string> table = new Dictionary<ThroughputDtSwitch, string>
        {
            {ThroughputDtSwitch.OFF, "OFF"},
            {ThroughputDtSwitch.ON, "ON"},
		};

		public static string Lookup(ThroughputDtSwitch key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(ThroughputDtSwitch), key))
            {
                tableLookUpValue = Enum.GetName(typeof(ThroughputDtSwitch), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
