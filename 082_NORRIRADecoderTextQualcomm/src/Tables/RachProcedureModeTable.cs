using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RachProcedureModeTable
    {

        private static Dictionary<RachProcedureMode, string> table = new Dictionary<RachProcedureMode, string>()
        {
            { (RachProcedureMode)0, "" },
            { (RachProcedureMode)1, "" }
        };

        public static string Lookup(RachProcedureMode key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(RachProcedureMode), key))
                {
                    value = Enum.GetName(typeof(RachProcedureMode), key);
                }
                else
                {
                    value = "";
                }
            }
            return value;
        }
    }
}
