/*
 * Abstract base for DM data-out messages whose command type is read as LteDataOutCommandType.
 * CmdType hides the base property and casts its value to that enum.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Out
{
    [Serializable]
    internal abstract class DmLteDataOutMessage : DmMessageFrame
    {
        protected DmLteDataOutMessage(byte[] value, int size) :
            base(value, size)
        {
        
        }

        internal LteDataOutCommandType CmdType 
        { 
            get 
            { 
                return (LteDataOutCommandType)base.CmdType;
            }
        }
    }
}
