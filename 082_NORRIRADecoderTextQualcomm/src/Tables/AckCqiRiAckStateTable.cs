using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AckCqiRiAckStateTable
    {

        private static Dictionary<AckCqiRiAckState, string> table = new Dictionary<AckCqiRiAckState, string>()
        {
            { (AckCqiRiAckState)0, "" },
            { (AckCqiRiAckState)1, "" }
        };

        public static string Lookup(AckCqiRiAckState key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(AckCqiRiAckState), key))
                {
                    value = Enum.GetName(typeof(AckCqiRiAckState), key);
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
