using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using IeContent = NORRIRA.Decoder.Messages.Pctel;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CdmaChannelStyleTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {(uint)0, "Normal (Wide)" },
            {(uint)1, "CW (Narrow)" },
        };

        public static string Lookup(uint key)
        {
            string r = string.Empty;
            if (!table.TryGetValue(key, out r))
            {
                r = "Undefined value";
            }
            return r;
        }
    }
}
