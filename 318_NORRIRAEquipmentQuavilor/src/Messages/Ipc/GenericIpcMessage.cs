/*
 * IPC frame that exposes the bytes after the IPC header as a raw parameter array.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc
{
    [Serializable]
    class GenericIpcMessage : IpcMessageFrame
    {
        private ByteArrayField m_parameter;

        internal GenericIpcMessage(byte[] value, int size) : base(value, size)
        {
            // The parameter field exists only when IpcLength minus the header size is below the
            // buffer length; otherwise m_parameter stays null.
            if (IpcLength - SizeOfIpcHeader < value.Length)
            {
                m_parameter = new ByteArrayField(IpcLength - SizeOfIpcHeader, this);
            }
        }

        internal byte[] Parameter
        {
            get
            {
                return m_parameter.Value;
            }
        }
    }

}
