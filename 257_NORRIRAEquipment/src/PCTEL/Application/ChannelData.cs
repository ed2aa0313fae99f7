/*
 * Serializable base for per-channel settings, each holding a channel style and a 16-bit unsigned
 * channel number.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    [Serializable]
    [CLSCompliant(false)]
    public abstract class ChannelData
    {
        public abstract ChannelStyle ChannelStyle { get; set; }
        public abstract ushort Channel { get; set; }
    }
}
