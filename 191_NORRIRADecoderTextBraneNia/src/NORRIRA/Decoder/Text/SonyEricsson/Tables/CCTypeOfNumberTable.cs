using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCTypeOfNumberTable
    {

        private static Dictionary<NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber, string> table;

        public static string Lookup(NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber key)
        {
            string value = string.Empty;

            if ((table.TryGetValue(key, out value) == false))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber), key))
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber), key);

                    return value;
                }
                else
                {
                    value = "?";
                }
            }
        	return value;
        }


        static CCTypeOfNumberTable()
        {
            var t = new Dictionary<NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber, string>();
            t.Add((NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber)0, "Unknown with standard network access identifier (SNAI)");
            t.Add((NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber)1,"International");
            t.Add((NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber)2, "National");
            t.Add((NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber)3, "Subscriber");
            t.Add((NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber)4, "Alphanumeric");
            t.Add((NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber)5, "Abbreviated number");
            t.Add((NORRIRA.Decoder.Messages.BraneNia.CCTypeOfNumber)6, "Reserved for extension");
            table = t;
        }

    }
}
