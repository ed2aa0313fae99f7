#region using

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.Datang;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcModuleStateTable
    {
        private static Dictionary<RrcModuleState, string> table;

        static RrcModuleStateTable()
        {
            table = new Dictionary<RrcModuleState, string>
            {
                 { RrcModuleState.Null, "Null" }
                ,{ RrcModuleState.ConnectionIdleSuspended, "Connection Idle/Suspended" }
                ,{ RrcModuleState.WaitForRACHAllocation, "Wait for RACH Allocation" }
                ,{ RrcModuleState.Active, "Active" }
                ,{ RrcModuleState.WaitForAccessFailureReport, "Wait for Access Failure Report" }
            };
        }

        public static string Lookup(RrcModuleState key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (System.Enum.IsDefined(typeof(RrcModuleState), key))
                {
                    value = System.Enum.GetName(typeof(RrcModuleState), key);
                }
                else
                {
                    value = "n/a";
                }
            }

            return value;
        }
    }
}
