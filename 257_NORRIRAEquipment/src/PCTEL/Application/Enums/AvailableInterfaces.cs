/*
 * Bit flags for device interfaces; each value is a separate bit, so Ethernet | USB is 0x0C.
 */
using NORRIRA.Services;
using System;

namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    [Flags]
    public enum AvailableInterfaces
    {
        None = 0x00,
        RS232 = 0x01,
        RS485 = 0x02,
        Ethernet = 0x04,
        USB = 0x08,
        Wireless = 0x10
    };
}
