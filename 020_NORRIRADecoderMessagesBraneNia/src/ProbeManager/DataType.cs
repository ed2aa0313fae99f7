/*
 * Names the field formats a probe definition can give, from which Decoder picks the width and byte
 * order to read; Bit goes through DecodeBit and Custom is rejected.
 */
namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    public enum DataType
    {
        Undefined   = 0,
        Error       = 1,
        I8          = 2,
        UI8         = 3,
        I16         = 4,
        I16BigEndian= 5,
        UI16        = 6,
        UI16BigEndian=7,
        I32         = 8,
        I32BigEndian= 9,
        UI32        = 10,
        UI32BigEndian=11,
        I64         = 12,
        UI64        = 13,
        Float32     = 14,
        Bit         = 15,
        NullString  = 16,
        Custom      = 17,
    };
}
