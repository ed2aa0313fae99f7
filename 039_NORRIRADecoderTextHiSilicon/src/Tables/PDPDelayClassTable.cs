// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class PDPDelayClassTable
    {
        private static Dictionary<PDPDelayClass, string> table = new Dictionary<PDPDelayClass, string>
        {
            {PDPDelayClass.tworeserved, "Unsupport Delay"},
            {PDPDelayClass.delayclassone, "Delay Class 1"},
            {PDPDelayClass.delayclasstwo, "Delay Class 2"},
            {PDPDelayClass.delayclassthree, "Delay Class 3"},
            {PDPDelayClass.delayclassfour, "Delay Class 4"},
            {PDPDelayClass.twodelayclassfour, "Delay Class 5"},
            {PDPDelayClass.threedelayclassfour, "Delay Class 6"},
            {PDPDelayClass.reserved, "Unknow Delay"},
		};

		public static string Lookup(PDPDelayClass key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(PDPDelayClass), key))
            {
                tableLookUpValue = Enum.GetName(typeof(PDPDelayClass), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
