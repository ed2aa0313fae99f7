// Names 029's executers and modules read that stood nowhere, written from their callers: the identities of the 210 CM
// messages AppleHangUp waits for (each the identity of the 210 class it names), the trace names of DplLogApplier, and
// the common call end request's constructor (CallEndCommon; the diagnostic CM subsystem's call end command 15/4, one
// call: its call id and call mode at the places SetCallId/SetCallModeType write them).
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.IdentityRepository;

    internal static class QualcommUMTSMessage
    {
        internal const MessageIdentity CmServingSystemEvent = MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086;
    }

    internal static class QualcommCMNonLTEMessage
    {
        internal const MessageIdentity CommonCallEndResponse = MessageIdentity.QualcommCallEndCommonResponse;
        internal const MessageIdentity CommonCallQueryResponse = MessageIdentity.QualcommCallQuery;
    }
}

namespace NORRIRA.Equipment.Qualcomm.OtherModules
{
    using NORRIRA.Core.Trace;

    internal static class DeviceComponentType
    {
        internal const TraceCategory QualcommHandler = TraceCategory.Qualcomm;
    }

    internal static class DeviceHandlerTraceMessage
    {
        internal const string ErrorApplyingDplLogInformation = "Error applying DPL log information: no equipment monitor.";
        internal const string AttemptingToApplyMaskSettingDplWithServiceIdentity = "Attempting to apply the DPL log mask setting for service {0}.";
    }
}

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using NORRIRA.Core;

    public partial class CallEndCommon
    {
        internal CallEndCommon(byte callId, CallEndCommon.CallModeType mode)
        {
            this.callEndMessage = new Data(new byte[] { 75, 15, 4, 0, 1, 0, 0 });
            this.SetCallId(callId);
            this.SetCallModeType(mode);
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.Utility
{
    using NORRIRA.Core;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The DPL "get supported interfaces" request (DplLogHelper asks the phone for its interfaces with it; it stood
    /// nowhere), as DplSetBothDirections: the diagnostic DPL subsystem (42), its command 2 (as 210 identifies the request), and the identity of
    /// 210's response class.
    /// </summary>
    internal class DplGetSupportedInterfaces : IMessage
    {
        internal const MessageIdentity ResponseIdentity = MessageIdentity.QualcommDplGetSupportedInterfacesResponse;

        private readonly Data message = new Data(new byte[] { 75, 42, 2, 0 });

        public Data Request
        {
            get { return this.message; }
        }

        public Data Response
        {
            get { return this.message; }
        }

        public bool IsResponse(Data msg)
        {
            return msg.IndexOf(this.message.GetInternalData(), 0, this.message.Count - 1, Data.Match.Exact) == 0;
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;

    /// <summary>The modem API's success result under the name the video dial session reads it by.</summary>
    internal static class VoiceAsyncApiResult
    {
        internal const Result VoiceAsyncSuccess = Result.Success;
    }
}

namespace NORRIRA.Equipment.Qualcomm.Utility
{
    /// <summary>The configuration manager's success code under the name the detector helper reads it by (208's).</summary>
    internal static class NativeConstants
    {
        internal const int CrSuccess = NORRIRA.Equipment.DeviceManager.DeviceDetection.NativeMethods.CR_SUCCESS;
    }
}

namespace NORRIRA.Equipment.Qualcomm
{
    /// <summary>The channel category of the modem (data) channel the remote NDIS detector posts.</summary>
    internal enum ProducerChannelCategory
    {
        ModemDevice = NORRIRA.DataModel.ChannelCategory.Modem,
    }
}

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.IdentityRepository;

    /// <summary>The error the answer session reports when its answer could not be started (guess: device not available).</summary>
    internal static class ErrorCauseTag
    {
        internal static class ErrorCauseIdentification
        {
            internal const ErrorCauseIdentity AbortEquipmentNotAvailableForSession = ErrorCauseIdentity.NetworkOrDeviceNotAvailable;
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.IdentityRepository;

    /// <summary>The identities of the 210 call query and call answer responses, under the names AnswerQxdmSession reads.</summary>
    internal static class MessageIdentifiers
    {
        internal static class Qualcomm
        {
            internal static class CallQueryResponse
            {
                internal const MessageIdentity Identity = MessageIdentity.QualcommCallQuery;
            }

            internal static class CallAnswerResponse
            {
                internal const MessageIdentity Identity = MessageIdentity.QualcommCallAnswerResponse;
            }
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>The label of the VoIP UE's answer executer (AnswerApi); its text stood nowhere, so it is its name.</summary>
    internal static class QualcommAt
    {
        internal const string Mt76AtQueue = "Mt76AtQueue";
    }
}

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.IdentityRepository;

    /// <summary>The handset emulation keypress response's identity (210's class) under the name the key sequence session reads.</summary>
    internal static class Log
    {
        internal static class HandsetEmulationKeypress
        {
            internal const MessageIdentity Identity = MessageIdentity.QualcommHandsetEmulationKeypressResponse;
        }
    }
}
