using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    // Written for this build: the constructors of messages whose CreateMessage calls one that stood nowhere (the other
    // half of these partial classes). Each hands the identity and frame to its base, as its siblings' constructors do.

    public partial class ConferenceCommand
    {
        protected ConferenceCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class FlowControlIndication
    {
        protected FlowControlIndication(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class FtpUploadData
    {
        protected FtpUploadData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class GenericResponse
    {
        protected GenericResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class KpiStartReport
    {
        protected KpiStartReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class LogicalChannelRateAcknowledge
    {
        protected LogicalChannelRateAcknowledge(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class MasterSlaveDeterminationRelease
    {
        protected MasterSlaveDeterminationRelease(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class MultilinkIndication
    {
        protected MultilinkIndication(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class NonstandardRequest
    {
        protected NonstandardRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class OpenLogicalChannelAck
    {
        protected OpenLogicalChannelAck(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class RequestMode
    {
        protected RequestMode(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class RequestModeReject
    {
        protected RequestModeReject(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class RequestModeRelease
    {
        protected RequestModeRelease(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class RequestMultiplexEntryRelease
    {
        protected RequestMultiplexEntryRelease(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class SessionErrorReport
    {
        protected SessionErrorReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class WtpAck
    {
        protected WtpAck(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class WtpNegativeAck
    {
        protected WtpNegativeAck(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HttpGetErrorMessage
    {
        protected HttpGetErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class SocialNetworkProgressUpdateMessage
    {
        protected SocialNetworkProgressUpdateMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class StreamingPlayerSessionMessage
    {
        protected StreamingPlayerSessionMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class TcpDownloadErrorMessage
    {
        protected TcpDownloadErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class TraceRouteTimeoutMessage
    {
        protected TraceRouteTimeoutMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class UdpUploadErrorMessage
    {
        protected UdpUploadErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class VoipPesqMessage
    {
        protected VoipPesqMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
