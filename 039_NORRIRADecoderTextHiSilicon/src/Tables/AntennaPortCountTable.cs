// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class AntennaPortCountTable
    {
        private static Dictionary<AntennaPortCount, string> table = new Dictionary<AntennaPortCount, string>
        {
            {AntennaPortCount.OneAntenna, "AN_PORTS_COUNT_1"},
            {AntennaPortCount.TwoAntenna, "AN_PORTS_COUNT_2"},
            {AntennaPortCount.FourAntenna, "AN_PORTS_COUNT_4"},
            {AntennaPortCount.ThreeAntenna, "AN_PORTS_COUNT_BUTT"},
		};

		public static string Lookup(AntennaPortCount key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(AntennaPortCount), key))
            {
                tableLookUpValue = Enum.GetName(typeof(AntennaPortCount), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
