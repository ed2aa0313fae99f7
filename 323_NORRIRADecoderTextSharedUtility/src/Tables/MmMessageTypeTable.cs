using System;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MmMessageTypeTable
    {
        public static string Lookup(MmMessageType key)
        {
            return Enum.IsDefined(typeof(MmMessageType), key) ? Enum.GetName(typeof(MmMessageType), key) : "";
        }
    }
}
