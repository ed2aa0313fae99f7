/*
 * Start request message that can be created to send or read back from a byte buffer.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class StartRequest : DmControlMessage
    {
        /// <summary>
        /// Only the sequence number varies here; the command type passed to the base is
        /// StartRequest.
        /// </summary>
        internal StartRequest(byte msgSeq) : 
            base(msgSeq, (ControlCommandType)Enum.ControlCommandType.StartRequest)
        {

        }

        internal StartRequest(byte[] value, int size) : 
            base(value, size)
        {

        }
    }
}
