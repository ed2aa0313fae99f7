using System;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RrMessageTypeTable
    {
        public static string Lookup(RrMessageType key)
        {
            return Enum.IsDefined(typeof(RrMessageType), key) ? Enum.GetName(typeof(RrMessageType), key) : "";
        }
    }
}
