using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SMEventTypeTable
    {

        private static Dictionary<NORRIRA.Decoder.Messages.BraneNia.SMEventType, string> table;

        public static string Lookup(NORRIRA.Decoder.Messages.BraneNia.SMEventType key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value) == false)
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.BraneNia.SMEventType), key))
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.BraneNia.SMEventType), key);

                    return value;
                }
                else
                {
                    value = "Invalid value";
                }
            }
            return value;
        }


        static SMEventTypeTable()
        {
            var t = new Dictionary<NORRIRA.Decoder.Messages.BraneNia.SMEventType, string>();
            t.Add((NORRIRA.Decoder.Messages.BraneNia.SMEventType)0, "MODEL_READY");
            t.Add((NORRIRA.Decoder.Messages.BraneNia.SMEventType)1, "RF_LINKED");
            t.Add((NORRIRA.Decoder.Messages.BraneNia.SMEventType)255, "MODEL_NOT_FOUND");
            table = t;
        }

    }
}
