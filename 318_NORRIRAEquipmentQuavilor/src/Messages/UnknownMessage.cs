/*
 * Keeps a message as raw bytes: the payload field spans the full given size, and Payload returns
 * that field's value.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    class UnknownMessage : QuavilorMessage
    {
        private ByteArrayField m_payload;

        internal UnknownMessage(byte[] value, int size) : base(value, size)
        {
            m_payload = new ByteArrayField(size, this);
        }

        internal byte[] Payload
        {
            get { return m_payload.Value; }
        }
    }
}
