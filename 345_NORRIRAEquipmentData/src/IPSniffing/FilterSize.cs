using System;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// IP sniffing berkeley packet filter size
    /// 
    /// http://www.kernel.org/doc/man-pages/online/pages/man7/packet.7.html
    /// Referene RFC 1700, and linux kernel source file linux/filter.h
    /// 
    /// Filter size (byte, half-word, or word).
    /// </summary>
    public enum FilterSize
    {
        /// <summary>
        /// Word is 0 and so the default; HalfWord 0x8, Byte 0x10.
        /// </summary>
        Byte = 0x10,
        HalfWord = 0x8,
        Word = 0x0,
    }
}
