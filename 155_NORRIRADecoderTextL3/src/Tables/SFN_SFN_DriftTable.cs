using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.SFN_SFN_Drift;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SFN_SFN_DriftTable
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
                { ModelType.sfnsfndrift0, "sfnsfndrift0" },
                { ModelType.sfnsfndrift1, "sfnsfndrift1" },
                { ModelType.sfnsfndrift2, "sfnsfndrift2" },
                { ModelType.sfnsfndrift3, "sfnsfndrift3" },
                { ModelType.sfnsfndrift4, "sfnsfndrift4" },
                { ModelType.sfnsfndrift5, "sfnsfndrift5" },
                { ModelType.sfnsfndrift8, "sfnsfndrift8" },
                { ModelType.sfnsfndrift10, "sfnsfndrift10" },
                { ModelType.sfnsfndrift15, "sfnsfndrift15" },
                { ModelType.sfnsfndrift25, "sfnsfndrift25" },
                { ModelType.sfnsfndrift35, "sfnsfndrift35" },
                { ModelType.sfnsfndrift50, "sfnsfndrift50" },
                { ModelType.sfnsfndrift65, "sfnsfndrift65" },
                { ModelType.sfnsfndrift80, "sfnsfndrift80" },
                { ModelType.sfnsfndrift100, "sfnsfndrift100" },
                { ModelType.sfnsfndrift_1, "sfnsfndrift-1" },
                { ModelType.sfnsfndrift_2, "sfnsfndrift-2" },
                { ModelType.sfnsfndrift_3, "sfnsfndrift-3" },
                { ModelType.sfnsfndrift_4, "sfnsfndrift-4" },
                { ModelType.sfnsfndrift_5, "sfnsfndrift-5" },
                { ModelType.sfnsfndrift_8, "sfnsfndrift-8" },
                { ModelType.sfnsfndrift_10, "sfnsfndrift-10" },
                { ModelType.sfnsfndrift_15, "sfnsfndrift-15" },
                { ModelType.sfnsfndrift_25, "sfnsfndrift-25" },
                { ModelType.sfnsfndrift_35, "sfnsfndrift-35" },
                { ModelType.sfnsfndrift_50, "sfnsfndrift-50" },
                { ModelType.sfnsfndrift_65, "sfnsfndrift-65" },
                { ModelType.sfnsfndrift_80, "sfnsfndrift-80" },
                { ModelType.sfnsfndrift_100, "sfnsfndrift-100" }
            };
    }
}
