using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TxAntennaSelectionControlTable
    {
        private static Dictionary<TxAntennaSelectionControl, string> table;

        public static string Lookup(TxAntennaSelectionControl key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(TxAntennaSelectionControl), key))
                {
                    value = Enum.GetName(typeof(TxAntennaSelectionControl), key);
                }
                else
                {
                    value = "<Reserved value>";
                }
            }
            return value;
        }

        static TxAntennaSelectionControlTable()
        {
            table = new Dictionary<TxAntennaSelectionControl, string>
            {
                { TxAntennaSelectionControl.STD, "STD" },
                { TxAntennaSelectionControl.CLOSEDLOOP, "CLOSED LOOP" },
            };
        }
    }
}
