using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.ThresholdSFN_GANSS_TOW;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ThresholdSFN_GANSS_TOWTable
    {
        #region Lookup method
        public static string Lookup(ModelType key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (System.Enum.IsDefined(typeof(ModelType), key))
                {
                    value = System.Enum.GetName(typeof(ModelType), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }

            return value;
        }
        #endregion

        private static Dictionary<ModelType, string> table =
            new Dictionary<ModelType, string>
            {
                { ModelType.us1, "us1" },
                { ModelType.us2, "us2" },
                { ModelType.us3, "us3" },
                { ModelType.us5, "us5" },
                { ModelType.us10, "us10" },
                { ModelType.us20, "us20" },
                { ModelType.us50, "us50" },
                { ModelType.us100, "us100" }
            };
    }
}
