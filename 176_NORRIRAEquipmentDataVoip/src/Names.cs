using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data.Voip
{
    /// <summary>
    /// The identities the VoIP executers' licence attribute names (they stood nowhere): values of their own, which no
    /// licence names, so the licence check refuses these executers until a licence for them is given (a guess).
    /// </summary>
    internal static class SettingsModelIdentity
    {
        internal const string VoipProviderServiceManifestIdentity = "{3C2F7A4E-9B51-4D0E-8E2A-6F1D5C7B9A01}";
        internal const string VoipServiceLicenseIdentity = "{3C2F7A4E-9B51-4D0E-8E2A-6F1D5C7B9A02}";
    }

    /// <summary>The cause the VoIP executers report settings they cannot run under (a guess: invalid parameters).</summary>
    internal static class BusinessModelIdentity
    {
        internal const ErrorCauseIdentity InvalidData = ErrorCauseIdentity.InvalidParameters;
    }

    /// <summary>The cause the VoIP hang-up executer reports settings it cannot run under (a guess: invalid parameters).</summary>
    internal static class SessionErrorCauseIdentity
    {
        internal const ErrorCauseIdentity InvalidData = ErrorCauseIdentity.InvalidParameters;
    }

    /// <summary>The cause the PJSIP register session fails with (a guess: the operation failed).</summary>
    internal static class CommonErrorCauses
    {
        internal const ErrorCauseIdentity ProcessingFailed = ErrorCauseIdentity.OperationFailed;
    }

    /// <summary>The reason the PJSIP hang-up session gives when the SIP client is not the one it drives.</summary>
    internal static class EquipmentErrorCauseReason
    {
        internal const string EquipmentVersionNotCorrect = "The SIP client is not the version this session drives.";
    }

    /// <summary>The trace category of the VoIP sessions' execution (240's Executing).</summary>
    internal static class EquipmentDataTraceCategory
    {
        internal const TraceCategory Execution = TraceCategory.Executing;
    }

    /// <summary>The call status the MeltaFen agent reports a ringing call under (the status's name).</summary>
    internal static class SipCallStatus
    {
        internal const string SCS_Ringing = "SCS_Ringing";
    }

    /// <summary>The texts the MeltaFen sessions trace (written from their names; they stood nowhere).</summary>
    internal static class MeltaFenSipAgentTraceResource
    {
        internal const string DialSessionConstructed = "MeltaFen dial session {0} created.";
        internal const string DialRequestSent = "MeltaFen dial request sent.";
        internal const string DialRequestSendWaiting = "Waiting for the MeltaFen dial to complete.";
        internal const string DialRequestSendDone = "MeltaFen dial completed.";
        internal const string HangUpSessionConstructed = "MeltaFen hang-up session {0} created.";
        internal const string HangUpRequestSent = "MeltaFen hang-up request sent.";
        internal const string MeltaFenCallIsReleasedReceived = "MeltaFen call released.";
        internal const string MeltaFenEventReceived = "MeltaFen event {0} received.";
        internal const string UnhandledMeltaFenEvent = "MeltaFen event {0} not handled.";
    }

    /// <summary>The texts the PJSIP sessions trace (written from their names; they stood nowhere).</summary>
    internal static class PjsipClientTraceResource
    {
        internal const string DialSessionConstructed = "PJSIP dial session {0} created.";
        internal const string DialRequestSent = "PJSIP dial request sent.";
        internal const string PjsipClientDialFail = "The PJSIP client failed to dial.";
        internal const string DialSessionWaitForSessionDone = "Waiting for the PJSIP call to be set up.";
    }
}
