/*
 * Stop request message, either built from a sequence number to send or parsed from received bytes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class StopRequest : DmControlMessage
    {
        /// <summary>
        /// Outgoing form: it sends the given sequence number with the command type set to
        /// StopRequest.
        /// </summary>
        internal StopRequest(byte msgSeq) : 
            base(msgSeq, (ControlCommandType)Enum.ControlCommandType.StopRequest)
        {

        }

        internal StopRequest(byte[] value, int size) : 
            base(value, size)
        {

        }
    }
}
