namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Linq;

    /// <summary>
    /// This class represents a Packet Establishment list which consist of objects with  packet establishment specific information.
    /// </summary>
    internal class PacketRequestList
    {
        private System.Collections.Generic.List <PacketRequestInformation> m_list;      

        /// <summary>
        /// Deletes the entire packet establishment list.
        /// </summary>        
        internal void clear()
        {
            this.m_list.Clear();
        }

        /// <summary>
        /// Adds information about new Packet Establishments to the packet establishment list.
        /// </summary>
        internal void Add(bool bit11,ushort randomAccessInformation,long framenumber, byte packetEstabCause)
        {           
            m_list.Add(new PacketRequestInformation(bit11,randomAccessInformation,framenumber,packetEstabCause));
        }

        /// <summary>
        /// Compares the parameters to the packet establishment specific information.
        /// </summary>
        /// <returns>True/False based on comparision.</returns>
        internal bool CompareAndSetpacketEstabCause(int rai, int t1prim, int t2, int t3,out byte ec)
        {
            ec = 0;
            // Entries are checked in the order they were added, and the first match sets ec. With
            // no match, ec ends as 0.
            for (int i = 0; i < m_list.Count(); i++)
            {
                if (m_list[i].CompareData(rai,t1prim,t2,t3,out ec))
                {
                    return true;
                }
            }
            //
            // If it was not found we can't do anything.
            // Set ec to 0 and leave it to the logger to print it
            //
            return false;
        }

        public PacketRequestList()
        {
            this.m_list = new System.Collections.Generic.List<PacketRequestInformation>();
        }

        private class PacketRequestInformation
        {
            private bool m_bit11;
            private UInt16 m_randomAccessInformation;
            private long m_framenumber;
            private byte m_packetEstabCause;

            internal PacketRequestInformation(bool bit11, ushort randomAccessInformation, long framenumber, byte packetEstabCause)
            {
                m_bit11 = bit11;
                m_randomAccessInformation = randomAccessInformation;
                m_framenumber = framenumber;
                m_packetEstabCause = packetEstabCause;
            }

            /// <summary>
            /// The frame number is split as t1prim = (FN / 1326) mod 32, t2 = FN mod 26 and t3 = FN
            /// mod 51. For FN 2000 that gives 1, 24 and 11.
            /// </summary>
            internal bool CompareData(int rai, int t1prim, int t2, int t3, out byte ec)
            {
                if (m_bit11)
                {
                    // For 11-bit requests, the full random access information must match.
                    if (rai == m_randomAccessInformation && t1prim == (m_framenumber / 1326) % 32 && t2 == m_framenumber % 26 && t3 == m_framenumber % 51)
                    {
                        ec = m_packetEstabCause;
                        return true;
                    }
                }
                else
                {
                    // For other requests only the low 8 bits are compared, so rai 0x1A5 matches a
                    // stored 0xA5.
                    if ((rai & 0xFF) == (m_randomAccessInformation & 0xff) && t1prim == (m_framenumber / 1326) % 32 && t2 == m_framenumber % 26 && t3 == m_framenumber % 51)
                    {
                        ec = m_packetEstabCause;
                        return true;
                    }
                }
                ec = 0;
                return false;
            }
        }
    }
}
