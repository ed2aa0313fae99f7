using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.TimerReordering;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TimerReorderingTable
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
                { ModelType.tr50, "tr50" },
                { ModelType.tr100, "tr100" },
                { ModelType.tr150, "tr150" },
                { ModelType.tr200, "tr200" },
                { ModelType.tr400, "tr400" },
                { ModelType.tr600, "tr600" },
                { ModelType.tr800, "tr800" },
                { ModelType.tr1000, "tr1000" }
            };
    }
}
