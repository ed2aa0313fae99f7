using System;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Byte-sized flags: Allow | Prevent gives 0x03, and Off is the empty set.
    /// </summary>
    [Flags]
    public enum CellSelectionType : byte
    {
        Off = 0x00,
        Allow = 0x01,
        Prevent = 0x02,
        // The EMP/MIVOTO phone driver's (048) lock kinds: no lock under other names, a lock or a prevention, and the
        // kinds of channel list it locks on (bits of their own; guesses).
        Unlock = Off,
        Unlocked = Off,
        DoNotLock = Off,
        Any = Off,
        Locked = Allow,
        Prevented = Prevent,
        Arfcn = 0x04,
        Uarfcn = Arfcn,
        PreventedArfcn = 0x08,
        Channels = 0x10,
        Ranges = 0x20,
        SearchSet = 0x40,
        No_Edge_Cell = 0x80,
        // The HiSilicon driver's (244) cell lock names no lock as None.
        None = Off,
        // The HiSilicon driver's (244) LTE cell lock (a lock; guess).
        Lte = Allow,
        // The Qualcomm driver's (029) names (guesses): no lock on all cells, a lock on specific cells or on a channel,
        // a white list (allow) and a black list (prevent), and its Sony GSM module's lower-case names.
        All = Off,
        Specific = Allow,
        Channel = Arfcn,
        FrequencyScan = Channels,
        WhiteList = Allow,
        BlackList = Prevent,
        off = Off,
        allow = Allow,
        prevent = Prevent,
        preventAndAllow = Allow | Prevent
    }
}
