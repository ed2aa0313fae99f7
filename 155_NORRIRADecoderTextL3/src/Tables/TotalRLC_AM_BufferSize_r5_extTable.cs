using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_r5_ext;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TotalRLC_AM_BufferSize_r5_extTable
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
                { Messages.L3.TotalRLC_AM_BufferSize_r5_ext.kb200, "kb200" },
                { Messages.L3.TotalRLC_AM_BufferSize_r5_ext.kb300, "kb300" },
                { Messages.L3.TotalRLC_AM_BufferSize_r5_ext.kb400, "kb400" },
                { Messages.L3.TotalRLC_AM_BufferSize_r5_ext.kb750, "kb750" }
            };
    }
}
