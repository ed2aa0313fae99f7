// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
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
            {ThroughputDtSwitch.DisableReporting, "OFF"},
            {ThroughputDtSwitch.EnableDtReport, "ON"},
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
