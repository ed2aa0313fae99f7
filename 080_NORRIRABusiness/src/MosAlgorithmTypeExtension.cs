using System;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Extension for the MosAlgorithmType.
    /// </summary>
    public static class MosAlgorithmTypeExtension
    {
        /// <summary>
        /// Gets the string representation for the specified MosAlgorithmType.
        /// </summary>
        /// <param name="type">The MosAlgorithmType.</param>
        /// <returns>The string representation of the algorithm.</returns>
        public static string StringValue(this MosAlgorithmType type)
        {
            string result = string.Empty;

            algorithmDictionary.TryGetValue(type, out result);

            return result;
        }

        /// <summary>
        /// Gets the MosAlgorithmType for the specified string, returns None if there is no such algorithm.
        /// </summary>
        /// <param name="value">the string value.</param>
        /// <returns>The matching MosAlgorithmType.</returns>
        public static MosAlgorithmType Algorithm(this string value)
        {
            MosAlgorithmType result = MosAlgorithmType.None;
            foreach (var pair in algorithmDictionary)
            {
                if (pair.Value.Equals(value, StringComparison.Ordinal))
                {
                    result = pair.Key;
                }
            }
            return result;
        }

        static Dictionary<MosAlgorithmType, string> algorithmDictionary = new Dictionary<MosAlgorithmType, string>()
        {
            { MosAlgorithmType.None, Resources.MosAlgorithmType_None },
            { MosAlgorithmType.P8621, Resources.MosAlgorithmType_P8621 },
            { MosAlgorithmType.P863Narrowband, Resources.MosAlgorithmType_P863Narrowband },
            { MosAlgorithmType.P863SuperWideband, Resources.MosAlgorithmType_P863SuperWideband },
            { MosAlgorithmType.Nonintrusive, Resources.MosAlgorithmType_Nonintrusive }
        };
    }
}
