using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.MaxReportedCellsOnRACH;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MaxReportedCellsOnRACHTable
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
                { ModelType.noReport, "noReport" },
                { ModelType.currentCell, "currentCell" },
                { ModelType.currentAndMin1BestNeighbour, "currentAnd-1-BestNeighbour" },
                { ModelType.currentAndMin2BestNeighbour, "currentAnd-2-BestNeighbour" },
                { ModelType.currentAndMin3BestNeighbour, "currentAnd-3-BestNeighbour" },
                { ModelType.currentAndMin4BestNeighbour, "currentAnd-4-BestNeighbour" },
                { ModelType.currentAndMin5BestNeighbour, "currentAnd-5-BestNeighbour" },
                { ModelType.currentAndMin6BestNeighbour, "currentAnd-6-BestNeighbour" }
            };
    }
}
