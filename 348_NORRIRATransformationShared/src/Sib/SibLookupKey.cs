/*
 * Immutable key made of a UARFCN, a scrambling code and a SIB type, all set in the constructor. It
 * does not override equality, so hashed lookups need SibLookupKeyEqualityComparer to match keys by
 * value.
 */
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Transformation.Shared.Sib
{
    internal class SibLookupKey
    {
        private uint m_uarfcn;
        private uint m_scramblingCode;
        private ManualRrcSibType m_sibType;

        internal SibLookupKey(uint uarfcn, uint scramblingCode, ManualRrcSibType sibType)
        {
            m_uarfcn = 65535u;
            m_scramblingCode = 65535u;

            m_uarfcn = uarfcn;
            m_scramblingCode = scramblingCode;
            m_sibType = sibType;
        }

        internal uint Uarfcn { get { return m_uarfcn; } }
        internal uint ScramblingCode { get { return m_scramblingCode; } }
        internal ManualRrcSibType SibType { get { return m_sibType; } }
    }
}
