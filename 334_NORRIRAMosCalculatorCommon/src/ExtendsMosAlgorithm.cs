/*
 * Maps MosAlgorithm values to display labels through the Name extension method, which reads a
 * dictionary that the static constructor fills once before first use.
 */
using System.Collections.Generic;
using NORRIRA.MosCalculator.Common;

namespace NORRIRA.MosCalculator.Common
{
    public static class ExtendsMosAlgorithm
    {
        private static Dictionary<MosAlgorithm, string> MosAlgorithmStrings;

        public static string Name(this MosAlgorithm value)
        {
            string s;
            var result = MosAlgorithmStrings.TryGetValue(value, out s);
            // Any value not added in the static constructor gives an empty string instead of
            // throwing.
            if (!result)
            {
                return string.Empty;

            }
            return s;
        }
        static ExtendsMosAlgorithm()
        {
            var d = new Dictionary<MosAlgorithm, string>();
            d.Add(MosAlgorithm.None, "None");
            d.Add(MosAlgorithm.Pesq, "PESQ");
            d.Add(MosAlgorithm.PolqaNarrowband, "POLQA-NB (G.107)");
            d.Add(MosAlgorithm.PolqaSuperWideband, "POLQA-SWB (G.107.1)");
            MosAlgorithmStrings = d;
        }
    }

}
