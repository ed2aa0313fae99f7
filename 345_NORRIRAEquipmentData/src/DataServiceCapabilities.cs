using System;
using NORRIRA.Core.Trace;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Bit flags: combine IP and Message with OR. None means no capability.
    /// </summary>
    [Flags]
    public enum DataServiceCapabilities
    {
        None = 0x00,
        IP   = 0x01,
        Message = 0x02,
        // The capabilities the network card (006) and data only (050) equipment give their data factories, written from
        // those callers (they stood nowhere); the values are guesses.
        NetworkConnect = 0x04,
        OutsidePreference = 0x08
    }
}
