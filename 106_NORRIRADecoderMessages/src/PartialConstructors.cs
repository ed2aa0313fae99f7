using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

// The constructors of partial message classes whose other half, holding the constructor that their CreateMessage
// calls, stands nowhere: each hands the identity and frame to its base, as every other message of the part does.

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    public partial class OnDeviceSetAbmInformationRequest
    {
        protected OnDeviceSetAbmInformationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
    public partial class OnDeviceCcSendDtmfDigitsRequest
    {
        protected OnDeviceCcSendDtmfDigitsRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    public partial class OnDeviceFtpUploadStopRequest
    {
        protected OnDeviceFtpUploadStopRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    public partial class OnDeviceClientChallengeRequest
    {
        protected OnDeviceClientChallengeRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDeviceQueryDeviceInformationResponseSuccess
    {
        protected OnDeviceQueryDeviceInformationResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDeviceTraceLogConfigurationRequest
    {
        protected OnDeviceTraceLogConfigurationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
    public partial class OnDeviceHttpDnsReport
    {
        protected OnDeviceHttpDnsReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    public partial class OnDeviceJitterBufferInformation
    {
        protected OnDeviceJitterBufferInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDeviceQueryAudioPlayCapabilitiesRequest
    {
        protected OnDeviceQueryAudioPlayCapabilitiesRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDeviceQueryAudioPlayCapabilitiesResponseFailure
    {
        protected OnDeviceQueryAudioPlayCapabilitiesResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDeviceQuerySpeechSentenceConfigurationResponseFailure
    {
        protected OnDeviceQuerySpeechSentenceConfigurationResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDeviceSipDeregistrationResponseSuccess
    {
        protected OnDeviceSipDeregistrationResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDevicePing
{
    public partial class OnDevicePingStartRequest
    {
        protected OnDevicePingStartRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDevicePingStopResponseFailure
    {
        protected OnDevicePingStopResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    public partial class OnDeviceSetPolqaConfigurationResponse
    {
        protected OnDeviceSetPolqaConfigurationResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    public partial class OnDevicePttDisablePttServiceRequest
    {
        protected OnDevicePttDisablePttServiceRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDevicePttEnablePttServiceResponseSuccess
    {
        protected OnDevicePttEnablePttServiceResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OnDevicePttReleaseFloorResponseSuccess
    {
        protected OnDevicePttReleaseFloorResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
