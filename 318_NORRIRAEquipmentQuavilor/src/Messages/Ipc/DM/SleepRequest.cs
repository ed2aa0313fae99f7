/*
 * Sleep request message, constructed for sending or parsed from bytes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class SleepRequest : DmControlMessage
    {
        /// <summary>
        /// Sending form: the caller supplies the sequence number, and the command type is always
        /// SleepRequest.
        /// </summary>
        internal SleepRequest(byte msgSeq) : 
            base(msgSeq, (ControlCommandType)Enum.ControlCommandType.SleepRequest)
        {

        }

        internal SleepRequest(byte[] value, int size) :
            base(value, size)
        {

        }
    }
}
