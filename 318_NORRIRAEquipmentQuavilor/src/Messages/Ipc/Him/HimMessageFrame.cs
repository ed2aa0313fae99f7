/*
 * Base for HIM messages built from fields. It fixes the main command to the HIM IPC command and
 * the HDLC control byte to 0x01.
 */
using System;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.Him
{
    [Serializable]
    abstract partial class HimMessageFrame : IpcMessageFrame
    {
        internal const Byte HdlcControlValue = 0x01;

        protected HimMessageFrame(byte msgSeq, byte subCmd, byte cmdType, int size)
            : base(msgSeq, Enum.MainCommand.IpcHimCmd, subCmd, cmdType, size, HdlcControlValue)
        {

        }
    }
}
