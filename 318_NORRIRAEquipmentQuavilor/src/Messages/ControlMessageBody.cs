/*
 * Abstract base for message bodies that adds nothing to ControlMessageFrame; its constructor only
 * forwards the buffer and size.
 */
using System;
using C2xx = NORRIRA.Equipment.Quavilor.C2xx;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    internal abstract class ControlMessageBody : ControlMessageFrame
    {
        protected ControlMessageBody(byte[] value, int size) :
            base(value, size)
        {
        
        }
    }
}
