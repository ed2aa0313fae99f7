/*
 * Abstract HDLC message body that only forwards a size and a control byte to the frame.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    abstract partial class HdlcMessageBody : HdlcMessageFrame
    {
        protected HdlcMessageBody(int size, byte control)
            : base(size, control)
        {
        }
    }
}
