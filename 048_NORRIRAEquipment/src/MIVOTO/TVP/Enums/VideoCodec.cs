/*
 * Byte-backed codec choices numbered from 0, with None as 0.
 */
using System;

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    [CLSCompliant(false)]
    public enum VideoCodec : byte
    {
        None,
        Mpeg4,
        H263,
        H264
    }
}
