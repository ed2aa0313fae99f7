// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class InactivityTimerStateTable
    {
        private static Dictionary<InactivityTimerState, string> table;

        public static string Lookup(InactivityTimerState key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(InactivityTimerState), key))
                {
                    name = System.Enum.GetName(typeof(InactivityTimerState), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static InactivityTimerStateTable()
        {
            Dictionary<InactivityTimerState, string> dictionary = new Dictionary<InactivityTimerState, string>();
            dictionary.Add(InactivityTimerState.InactiveStatus, gnga8s.qfuvok("", 0x1e5c));
            dictionary.Add(InactivityTimerState.ActiveStatus, gnga8s.qfuvok("", 0xecab));
            table = dictionary;
        }
    }
}
