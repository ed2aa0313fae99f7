using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.MaxNumberOfTFC_DL;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MaxNumberOfTFC_DLTable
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
                { ModelType.tfc16, "tfc16" },
                { ModelType.tfc32, "tfc32" },
                { ModelType.tfc48, "tfc48" },
                { ModelType.tfc64, "tfc64" },
                { ModelType.tfc96, "tfc96" },
                { ModelType.tfc128, "tfc128" },
                { ModelType.tfc256, "tfc256" },
                { ModelType.tfc512, "tfc512" },
                { ModelType.tfc1024, "tfc1024" }
            };
    }
}
