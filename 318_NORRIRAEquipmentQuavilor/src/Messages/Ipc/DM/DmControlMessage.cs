/*
 * Abstract DM control message. Its building constructor fixes the main command to IpcDmCmd and the
 * sub command to ControlMsg, and stores the ControlCommandType as the command-type byte. The
 * byte-array constructor wraps existing data, and CmdType reads that byte back as the enum.
 */
using System;
using NORRIRA.DataModel.BigEndian;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
using NORRIRA.DataModel;
using T = NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.Enum;

    [Serializable]
    abstract partial class DmControlMessage : DmMessageFrame
    {
        protected DmControlMessage(
            byte msgSeq,
            ControlCommandType cmdType,
            int size)
            : base(msgSeq, MainCommand.IpcDmCmd, SubCommand.ControlMsg, (byte)cmdType, size)
        {   
        }
        
        protected DmControlMessage(byte[] value, int size)
            : base(value, size)
        {   
        }

        internal new ControlCommandType CmdType
        {
            get
            {
                return (ControlCommandType)base.CmdType;
            }
        }
    }
}
