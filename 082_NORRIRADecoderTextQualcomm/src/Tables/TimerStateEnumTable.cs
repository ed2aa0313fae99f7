namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TimerStateEnumTable
    {
        private static Dictionary<TimerStateEnum, string> table;

        public static string Lookup(TimerStateEnum key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
                return value;
            if (Enum.IsDefined(typeof (TimerStateEnum), key))
            {
                value = Enum.GetName(typeof (TimerStateEnum), key);
            }
            else
            {
                value = "";
            }
            return
              value;
        }

        static TimerStateEnumTable()
        {
            Dictionary<TimerStateEnum, string> dictionary = new Dictionary<TimerStateEnum, string>();
            dictionary.Add(TimerStateEnum.Stopped, "Timer is stopped");
            dictionary.Add(TimerStateEnum.Paused, "Timer is paused");
            dictionary.Add(TimerStateEnum.Running, "Timer is running");
            table = dictionary;
        }
    }
}
