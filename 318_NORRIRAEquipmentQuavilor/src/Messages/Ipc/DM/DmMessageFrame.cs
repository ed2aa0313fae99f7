/*
 * Abstract DM frame that passes HDLC control byte 0x00 for every frame it builds and exposes the
 * sub command as the DM SubCommand enum; raw-byte frames go straight to the IPC frame.
 */
using System;
using SubCmd = NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum.SubCommand;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    abstract class DmMessageFrame : IpcMessageFrame
    {
        internal const byte HdlcControlValue = 0x00;

        protected DmMessageFrame(
            byte msgSeq,
            Ipc.Enum.MainCommand mainCmd,
            SubCmd subCmd,
            byte cmdType,
            int size)
            : base(msgSeq, mainCmd, (byte)subCmd, cmdType, size, HdlcControlValue)
        {   
        }
        
        protected DmMessageFrame(byte[] value, int size)
            : base(value, size)
        {   
        }
        
        /// <summary>
        /// Hides the byte-typed base property; the cast does no range check, so an undefined byte
        /// comes back as an unnamed enum value.
        /// </summary>
        internal new SubCmd SubCmd
        {
            get
            {
                return (SubCmd)base.SubCmd;
            }
        }
    }
}
