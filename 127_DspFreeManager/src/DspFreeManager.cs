/*
 * Keeps one PesqWrap per integer index, each created with a sample rate and given a reference file
 * to preprocess when the index is added. Scoring calls pass a degraded file path to the wrapper
 * for that index, and removing the index discards its wrapper.
 */
namespace DspFreeManager
{
    public class DspFreeManager
    {
        private System.Collections.Generic.Dictionary<int, PesqWrap> m_WrapperConatiner;
        public DspFreeManager()
        {
            m_WrapperConatiner = new System.Collections.Generic.Dictionary<int, PesqWrap>();
        }

        public bool AddFererence(int index, int sampleRate, string path)
        {
            bool isNewReferenceAdded = false;
            // A duplicate index keeps the existing wrapper, ignores the new path and returns
            // false; if preprocessing throws, nothing is stored.
            if (!m_WrapperConatiner.ContainsKey(index))
            {
                PesqWrap wrapperObject = new PesqWrap(sampleRate);
                wrapperObject.PreProcessReference(path);
                m_WrapperConatiner.Add(index, wrapperObject);
                isNewReferenceAdded = true;
            }

            return isNewReferenceAdded;
        }

        public bool RemoveReference(int index)
        {
           // Returns false when the index was never added.
           return m_WrapperConatiner.Remove(index);
        }

        public REF_ERROR_INFO CalculatePesq(int index,string degraded)
        {
            REF_ERROR_INFO resultContainer = new REF_ERROR_INFO();
            // An unknown index returns the newly constructed, unfilled REF_ERROR_INFO.
            if (m_WrapperConatiner.ContainsKey(index))
            {               
                PesqWrap wrapperObject;
                m_WrapperConatiner.TryGetValue(index, out wrapperObject);
                resultContainer = wrapperObject.CalculatePesq(degraded);
            }

            return resultContainer;
        }
    }
}
