/*
 * Reset request message, built either for sending or from received bytes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class ResetRequest : DmControlMessage
    {
        /// <summary>
        /// Outgoing form: only a sequence number is given, and the command type is fixed to
        /// ResetRequest.
        /// </summary>
        internal ResetRequest(byte msgSeq) : 
            base(msgSeq, (ControlCommandType)Enum.ControlCommandType.ResetRequest)
        {

        }

        internal ResetRequest(byte[] value, int size) :
            base(value, size)
        {

        }
    }
}
