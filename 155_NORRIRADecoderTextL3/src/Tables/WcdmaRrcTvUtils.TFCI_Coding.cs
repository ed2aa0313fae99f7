using System;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TFCI_CodingTable
    {
        public static string Lookup(TFCI_Coding key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(TFCI_Coding), key))
                {
                    tmpRes = Enum.GetName(typeof(TFCI_Coding), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<TFCI_Coding, string> table =
            new Dictionary<TFCI_Coding, string>()
            {
                { TFCI_Coding.tfci_bits_4, "tfci-bits-4" },
                { TFCI_Coding.tfci_bits_8, "tfci-bits-8" },
                { TFCI_Coding.tfci_bits_16, "tfci-bits-16" },
                { TFCI_Coding.tfci_bits_32, "tfci-bits-32" },
            };
    }
}
