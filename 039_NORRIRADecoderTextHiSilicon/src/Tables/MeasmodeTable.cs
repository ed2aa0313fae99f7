// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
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
            {Measmode.Connected, "DL_MEASMODE_4T4R"},
            {Measmode.Idle, "DL_MEASMODE_2T2R"},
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
