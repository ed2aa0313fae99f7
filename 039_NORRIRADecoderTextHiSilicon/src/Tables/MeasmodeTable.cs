namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class MeasmodeTable
    {
        private static Dictionary<Measmode, string> table = new Dictionary<Measmode, string>
        {
            {Measmode.DL_MEASMODE_4T4R, "DL_MEASMODE_4T4R"},
            {Measmode.DL_MEASMODE_2T2R, "DL_MEASMODE_2T2R"},
		};

		public static string Lookup(Measmode key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(Measmode), key))
            {
                tableLookUpValue = Enum.GetName(typeof(Measmode), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
