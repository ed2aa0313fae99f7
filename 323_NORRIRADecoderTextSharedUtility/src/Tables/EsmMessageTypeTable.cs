using System;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EsmMessageTypeTable
    {
        public static string Lookup(EsmMessageType key)
        {
            return Enum.IsDefined(typeof(EsmMessageType), key) ? Enum.GetName(typeof(EsmMessageType), key) : "";
        }
    }
}
