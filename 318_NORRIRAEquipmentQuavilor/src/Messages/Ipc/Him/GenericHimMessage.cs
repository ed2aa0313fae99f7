/*
 * Exposes everything after the IPC header of a HIM message as one byte array parameter, sized as
 * IpcLength minus SizeOfIpcHeader.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.Him
{
    [Serializable]
    class GenericHimMessage : HimMessageFrame
    {
        private ByteArrayField m_parameter;

        protected GenericHimMessage(byte[] value, int size)
            : base(value, size)
        {
            m_parameter = new ByteArrayField(IpcLength - SizeOfIpcHeader, this);
        }
    }
}
