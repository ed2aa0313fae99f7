using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TaskCellMbmsSetPnPacketTable
    {
        private static Dictionary<TaskCellMbmsSetPnPacket, string> table;
        public static string Lookup(TaskCellMbmsSetPnPacket key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(TaskCellMbmsSetPnPacket), key))
                {
                    value = Enum.GetName(typeof(TaskCellMbmsSetPnPacket), key);
                }
                else
                {
                    value = "Reserved";
                }
            }
            return value; }
        static TaskCellMbmsSetPnPacketTable()
        {
            table = new Dictionary<TaskCellMbmsSetPnPacket, string>()
            {
                {TaskCellMbmsSetPnPacket.None, "None"},
                {TaskCellMbmsSetPnPacket.Add, "Add"},
                {TaskCellMbmsSetPnPacket.Replace, "Replace"}
            };
        }
    }
}
