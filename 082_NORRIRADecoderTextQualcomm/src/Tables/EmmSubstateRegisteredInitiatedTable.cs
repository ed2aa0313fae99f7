using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmmSubstateRegisteredInitiatedTable
    {

        private static Dictionary<EmmSubstateRegisteredInitiated, string> table = new Dictionary<EmmSubstateRegisteredInitiated, string>()
        {
            { (EmmSubstateRegisteredInitiated)0, "" },
            { (EmmSubstateRegisteredInitiated)1, "" }
        };

        public static string Lookup(EmmSubstateRegisteredInitiated key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(EmmSubstateRegisteredInitiated), key))
                {
                    switch ( key )
                    {
                        default:
                            value = Enum.GetName(typeof(EmmSubstateRegisteredInitiated), key);
                            break;
                    }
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
