using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NeighborBlackListIndex = NORRIRA.Decoder.Messages.Qualcomm.NeighborBlackListIndex;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NeighborBlackListIndexTable
    {
        private static Dictionary<NeighborBlackListIndex, string> table = new Dictionary<NeighborBlackListIndex, string>
        {
            {
                NeighborBlackListIndex.DIST_TOO_FAR,
                "DIST_TOO_FAR"
            },
            {
                NeighborBlackListIndex.WORLD_DB_NA,
                "WORLD_DB_NA"
            },
            {
                NeighborBlackListIndex.MG_LMT_RCHD,
                "MG_LMT_RCHD"
            },
            {
                NeighborBlackListIndex.NO_PROC_TIME,
                "NO_PROC_TIME"
            },
            {
                NeighborBlackListIndex.IMMED_HO_FAIL,
                "IMMED_HO_FAIL"
            },
            {
                NeighborBlackListIndex.UNSUPPORTED,
                "UNSUPPORTED"
            }
        };
        public static string Lookup(NeighborBlackListIndex key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                result = ((!System.Enum.IsDefined(typeof(NeighborBlackListIndex), key)) ? "<ERROR!>" : System.Enum.GetName(typeof(NeighborBlackListIndex), key));
            }
            return result;
        }
    }
}
