/*
 * Wakeup request message, made either for sending or from a received buffer.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class WakeupRequest : DmControlMessage
    {
        /// <summary>
        /// Sending form: only the sequence number comes from the caller, and the command type is
        /// WakeupRequest.
        /// </summary>
        internal WakeupRequest(byte msgSeq) : 
            base(msgSeq, (ControlCommandType)Enum.ControlCommandType.WakeupRequest)
        {

        }

        internal WakeupRequest(byte[] value, int size) : 
            base(value, size)
        {

        }
    }
}
