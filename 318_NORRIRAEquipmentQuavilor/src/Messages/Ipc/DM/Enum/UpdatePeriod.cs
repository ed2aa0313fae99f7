/*
 * Byte codes 0 through 8 in declaration order, with ms20 first at 0 and ms10000 last at 8.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    using System;

    internal enum UpdatePeriod : byte
    {
        ms20,
        ms50,
        ms100,
        ms200,
        ms500,
        ms1000,
        ms2000,
        ms5000,
        ms10000
    }
}
