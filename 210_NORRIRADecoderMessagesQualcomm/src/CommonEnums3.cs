#region Using Directives

using System;
using System.CodeDom.Compiler;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Used for QCHAT Log Items
    /// </summary>
    [Serializable]
    public enum QChatTonePlayOutMediaAction
    {
        /// <summary>
        /// Members after Invalid take implicit values one higher than the previous, so each
        /// member's position is its logged value. Inserting, removing or reordering a member shifts
        /// every later value and changes how stored numbers decode.
        /// </summary>
        Invalid = 0,                          // Invalid
        PttCallMt,                            // PTT Call Mt (incoming)
        PttCallMoConnected,                   // PTT Call MO (Originated)  (Connected)
        PttCallFloorOpen,                     // Play Tone TCALL_FLOOR_OPEN
        PttCallFloorGranted,                  // Tone TCALL_FLOOR_GRANTED
        PttCallFloorDenied,                   // Tone TCALL_FLOOR_DENIED
        PttCallFloorInterrupted,              // Tone TCALL_FLOOR_INTERRUPTED
        PttInviteFailed,                      // PTT Invite Status is Failure
        PttCallFailed,                        // PTT Call status is Failure
        PttCallJoin,                          // PTT Call Join (Call MOJoin / Connected)
        PttInviteArrival,                     // PTT Invite arrival Ringing
        PttAlertMt,                           // PTT Alert MT
        PttAlertMo,                           // PTT Alert Mo
        PttAlertFailed,                       // PTT Alert status Failed
        PttCallConversonFailed,               // PTT Call Conversion failed with Floor denied
        PttCallConversonMissed,               // PTT Call Conversion missed
        PttCallConversonRequest,              // PTT Call Conversion request (Sent to other client)
        PttCallConversonReceived,             // PTT Call Conversion Received
        ConfIdExpiration,                     // Conf Id Expiration
        PtxDsArrived,                         // PTX DS Arrived
        FfdCallMtRing,                        // FFD Call MT Ring (incoming)
        FfdCallMoRingback,                    //FFD Call MO Ringback (outgoing)
        FfdFailed,                            // FFD failed with status 302 Moved temporarily due to redirect to media server
        FfdMissed,                            // FFD Missed with status 408 Request Timeout 
        CallEnded,                            // FFD call end
        PttCallInitiated,                     // PTT Call Initiated with fromTag is generated and MO clientUserID is added
        FfdCallInitiated,                     // FFD Call Initiated with from tag and mo client user id
        PttInviteInitiated,                   // PTT Invite Initiated with from tag generated and mo client user id added
        PttAlertInitiated,                    // PTT Alert Initiated
        PttInviteSent,                        // PTT Invite Sent - Sent to other client
        VocStatusRestored,                    // Voc-Status: Unrestricted;Buffered
        VocStatusRevoked,                     // Voc-Status: Restricted;Buffered
        /// <summary>
        /// MaxLimit comes right after VocStatusRevoked (31), so it is 32, one past the last action.
        /// A new action placed just above it would take 32 and move MaxLimit to 33.
        /// </summary>
        MaxLimit,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Stop = 33,
    };
    /// <summary>
    /// Used for QCHAT Log Items
    /// </summary>
    [Serializable]
    public enum QChatTonePlayOutStatus
    {
        Started = 0,                          // Tone Started
        /// <summary>
        /// Completed and Error are implicitly 1 and 2, so their order must stay fixed for logged
        /// values to decode the same.
        /// </summary>
        Completed,                            // Tone Completed
        Error,                                 // Error
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Complete = 3,
        Starting = 4,
    };

}
