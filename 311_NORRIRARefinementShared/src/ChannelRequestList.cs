/*
 * Keeps a bounded history of channel requests, each holding a cause and four values, so callers
 * can ask whether a given set of four values was seen recently. AddData appends an entry and trims
 * the oldest once more than ten are held. IsDataInList matches on the four values alone and
 * ignores the cause. RemoveCause drops every entry with a given cause. The constructor creates the
 * list, so no method finds it null.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;

    internal class ChannelRequestList
    {
        /// <summary>
        /// The list is ordered oldest first, and AddData relies on index 0 being the oldest entry
        /// when it trims.
        /// </summary>
        private List<ChannelRequestData> m_channelRequestList;

        private class ChannelRequestData
        {
            private ushort m_cause;
            private ushort m_randRef;
            private ushort m_t1;
            private ushort m_t2;
            private ushort m_t3;

            internal ChannelRequestData( ushort cause
                                       , ushort randRef
                                       , ushort t1
                                       , ushort t2
                                       , ushort t3 )
            {
                m_cause = cause;
                m_randRef = randRef;
                m_t1 = t1;
                m_t2 = t2;
                m_t3 = t3;
            }

            internal bool IsCause(ushort cause)
            {
                return m_cause == cause;
            }

            /// <summary>
            /// The cause takes no part in the match, so two requests with equal values but
            /// different causes count as the same.
            /// </summary>
            internal bool CompareData( ushort randRef
                                     , ushort t1
                                     , ushort t2
                                     , ushort t3 )
            {
                return m_randRef == randRef &&
                       m_t1 == t1 &&
                       m_t2 == t2 &&
                       m_t3 == t3;
            }
        }

        // Written: nothing made the list, so the first call threw.
        public ChannelRequestList()
        {
            m_channelRequestList = new List<ChannelRequestData>();
        }

        internal void RemoveCause(ushort cause)
        {
            // The loop walks backwards so RemoveAt never shifts an entry that has not been checked
            // yet. A forward loop would skip the element after each removal.
            for (int index = m_channelRequestList.Count - 1; index >= 0; index--)
            {
                if (m_channelRequestList[index].IsCause(cause))
                {
                    m_channelRequestList.RemoveAt(index);
                }
            }
        }

        internal bool IsDataInList( ushort randRef
                                  , ushort t1
                                  , ushort t2
                                  , ushort t3 )
        {
            // This is a linear scan that returns on the first match. An empty list gives false.
            for (int index = 0; index < m_channelRequestList.Count; index++)
            {
                if (m_channelRequestList[index].CompareData(randRef,
                                                            t1,
                                                            t2,
                                                            t3))
                {
                    return true;
                }
            }
            return false;
        }

        internal void AddData( ushort cause
                             , ushort randRef
                             , ushort t1
                             , ushort t2
                             , ushort t3 )
        {
            m_channelRequestList.Add(new ChannelRequestData(cause,
                                                            randRef,
                                                            t1,
                                                            t2,
                                                            t3));
            // Example: with ten entries held, the eleventh Add makes Count 11, so entry 0 is
            // removed and ten remain. Duplicate entries are kept, not merged.
            if (m_channelRequestList.Count > 10)
            {
                m_channelRequestList.RemoveAt(0);
            }
        }
    }
}
