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
            {AntennaPortCount.AN_PORTS_COUNT_1, "AN_PORTS_COUNT_1"},
            {AntennaPortCount.AN_PORTS_COUNT_2, "AN_PORTS_COUNT_2"},
            {AntennaPortCount.AN_PORTS_COUNT_4, "AN_PORTS_COUNT_4"},
            {AntennaPortCount.AN_PORTS_COUNT_BUTT, "AN_PORTS_COUNT_BUTT"},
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
