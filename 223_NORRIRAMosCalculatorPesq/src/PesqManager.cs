/*
 * Keeps one PesqWrap per integer index: AddReference builds a wrapper for a sample rate and
 * preprocesses a reference file, CalculatePesq later scores a degraded file with the wrapper
 * stored under that index, and RemoveReference drops the entry.
 */
using System.Collections.Generic;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq;

namespace NORRIRA.MosCalculator.Pesq
{
    public class PesqManager
    {
        Dictionary<int, PesqWrap> wrapperContainer;

        public PesqManager()
        {
            wrapperContainer = new Dictionary<int, PesqWrap>();
        }

        /// <summary>
        /// Returns false when the index is already taken or when construction or preprocessing
        /// throws; a wrapper whose preprocessing failed is disposed and never stored.
        /// </summary>
        public bool AddReference(int index, int sampleRate, string path)
        {
            bool ret = false;
            PesqWrap wrapper = null;
            try
            {
                if (!wrapperContainer.ContainsKey(index))
                {
                    wrapper = new PesqWrap(sampleRate);
                    wrapper.PreProcessReference(path);
                    wrapperContainer.Add(index, wrapper);
                    ret = true;
                }
            }
            catch
            {
                if (wrapper != null)
                {
                    wrapper.Dispose();
                }
            }
            return ret;
        }

        public bool RemoveReference(int index)
        {
            return wrapperContainer.Remove(index);
        }

        /// <summary>
        /// With no wrapper under the index, the default-constructed PesqErrorInfo is returned
        /// instead of a score.
        /// </summary>
        public PesqErrorInfo CalculatePesq(int index, string degraded)
        {
            PesqErrorInfo pesqInfo = new PesqErrorInfo();
            PesqWrap pesqWrap;
            if (wrapperContainer.ContainsKey(index))
            {
                wrapperContainer.TryGetValue(index, out pesqWrap);
                pesqInfo = pesqWrap.CalculatePesq(degraded);
            }
            return pesqInfo;
        }
    }
}
