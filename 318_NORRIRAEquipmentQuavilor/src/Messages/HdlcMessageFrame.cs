/*
 * HDLC frame over a Quavilor message: the base constructor takes the raw bytes and their size, and
 * the frame then builds its header and tail objects, each given this frame.
 */
using System;
using T = NORRIRA.DataModel;
using NORRIRA.DataModel.BigEndian;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    partial class HdlcMessageFrame : QuavilorMessage
    {
        internal const byte StartFlagDefinition = 0x7f;
        internal const byte EndFlagDefinition = 0x7e;

        protected HdlcMessageFrame(byte[] value, int size)
            : base(value, size)
        {   
            HdlcHeader = new HdlcMessageHeader(this);
            HdlcTail = new HdlcMessageTail(this);
        }
        
        internal HdlcMessageHeader HdlcHeader { get; private set; }
        internal HdlcMessageTail HdlcTail { get; private set; }
    }
}
