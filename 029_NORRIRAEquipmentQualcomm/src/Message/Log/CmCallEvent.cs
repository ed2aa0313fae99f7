/*
 * Reads a call state from a log response with a fixed log code.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message.Log
{
    using Data = NORRIRA.Core.Data;
    internal class CmCallEvent
    {
        /// <summary>
        /// Get the call state.
        /// </summary>
        public static CallState GetCallState(Data message)
        {
            CallState callState = CallState.None;

            // A message that is not a log response for this code yields None.
            if (!Analyzer.IsLogResponse(message, 0x12C1))
            {
                return callState;
            }

            // A message of 34 or more bytes gives the Int32 at offset 29 in machine byte order; a
            // shorter one gives -1, which is None. Values outside the enum are cast without any
            // check.
            callState = (CallState)(message.Count > 33 ? BitConverter.ToInt32(message.GetInternalData(), 29) : -1);

            return callState;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for CmCallEvent")]
        public enum CallState
        {
            None = -1,
            Idle = 0,
            Origination = 1,
            IncomingCall = 2,
            Conversation = 3,
            WaitingForCallControl = 4
        }
    }
}
