namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The constructors that these messages' CreateMessage methods call and no file held, written as their neighbours'
    // (e.g. EpsSystemInformationBlock7, AttachRequest): each hands the identity and the frame to its base.

    public partial class AttachReject
    {
        protected AttachReject(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class DownlinkGenericNasTransport
    {
        protected DownlinkGenericNasTransport(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class ExtendedServiceRequest
    {
        protected ExtendedServiceRequest(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class LteAuthenticationReject
    {
        protected LteAuthenticationReject(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TrackingAreaUpdateReject
    {
        protected TrackingAreaUpdateReject(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class ModifyEpsBearerContextRequest
    {
        protected ModifyEpsBearerContextRequest(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class PdnConnectivityReject
    {
        protected PdnConnectivityReject(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class EpsRrcDcchDownlinkMessage
    {
        protected EpsRrcDcchDownlinkMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class EpsUeCapabilityInformation
    {
        protected EpsUeCapabilityInformation(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class EpsSystemInformationBlock4
    {
        protected EpsSystemInformationBlock4(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class EpsSystemInformationBlock8
    {
        protected EpsSystemInformationBlock8(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class EpsSystemInformationBlock10
    {
        protected EpsSystemInformationBlock10(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public abstract partial class EpsL3ObjectFrame
    {
        /// <summary>
        /// For the system information block frames that ObjectFrame.CreateFrame makes empty and then reads from a stream.
        /// </summary>
        protected EpsL3ObjectFrame()
        {
        }
    }
}
