/*
 * Provides the fixed broadcast frame that ScannerIdentifier sends over UDP to find scanners, and
 * since replies are gathered by the receiver loop instead, Verify accepts anything.
 */
using NORRIRA.Equipment.Caltavel.Utilities;
using NORRIRA.Equipment.Caltavel.Extensions;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Caltavel.Messages
{    
    /// <summary>
    /// Message format to initiate broadcast, no response expected
    /// </summary>
    class ScanForScanner : IMessage
    {
        /// <summary>
        /// Same length and 0x7e 0x5A 0x10 lead as the capabilities request, differing only at byte
        /// 3 (0x00 against 0x01), byte 5, byte 8 and byte 10.
        /// </summary>
        private static Data m_request = new Data(new byte[]  {0x7e,
                                                              0x5A,
                                                              0x10,
                                                              0x00,
                                                              0x10,
                                                              0x80,
                                                              0x04,
                                                              0x00,
                                                              0x02,
                                                              0x00,
                                                              0x00,
                                                              0x00
            }); 
        public Data Request
        {
            get { return m_request; }
        }
        public bool Verify(Data data)
        {
            // Returns true for any input, null included, because no reply is checked.
            return true;
        }
    }
}
