/*
 * Protocol codes; the numbering skips 7 and 9 to 11, and jumps to 0x10 for LTE.
 */
namespace NORRIRA.Equipment.Caltavel.Enum
{
    internal enum Protocol
    {
        None = 0,
        Amps = 1,
        Cdma = 2,
        Is136 = 3,
        Gsm = 4,
        Umts = 5,
        Iden = 6,
        EvDo1x = 8,
        Wimax = 0xC,
        NarrowBand10kHz = 13,
        NarrowBand30kHz = 14,
        NarrowBand50kHz = 15,
        LTE = 0x10
    }
}
