using System;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SmsMessageTypeTable
    {
        public static string Lookup(SmsMessageType key)
        {
            return Enum.IsDefined(typeof(SmsMessageType), key) ? Enum.GetName(typeof(SmsMessageType), key) : "";
        }
    }
}
