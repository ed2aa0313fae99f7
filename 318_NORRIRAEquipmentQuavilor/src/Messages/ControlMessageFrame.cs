/*
 * Abstract DataFrame base that holds a ControlMessageHeader reference; the constructor forwards
 * the buffer and size to DataFrame without touching the header.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    internal abstract class ControlMessageFrame : DataFrame
    {
        private ControlMessageHeader fh;

        protected ControlMessageFrame(byte[] value, int size) :
            base(value, size)
        {
        }

        internal ControlMessageHeader Header
        {
            get
            {
                return this.fh;
            }
            private set
            {
                this.fh = value;
            }
        }
    }
}
