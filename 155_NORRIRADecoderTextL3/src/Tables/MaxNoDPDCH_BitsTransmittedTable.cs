using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.MaxNoDPDCH_BitsTransmitted;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MaxNoDPDCH_BitsTransmittedTable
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
                { ModelType.b600, "b600" },
                { ModelType.b1200, "b1200" },
                { ModelType.b2400, "b2400" },
                { ModelType.b4800, "b4800" },
                { ModelType.b9600, "b9600" },
                { ModelType.b19200, "b19200" },
                { ModelType.b28800, "b28800" },
                { ModelType.b38400, "b38400" },
                { ModelType.b48000, "b48000" },
                { ModelType.b57600, "b57600" }
            };
    }
}
