namespace NORRIRA.Decoder.Messages.Pctel
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The constructors of messages the other halves of whose partial classes stood nowhere; written from their
    // CreateMessage, as their siblings' constructors are.

    public partial class PctelIcdDataRequest
    {
        protected PctelIcdDataRequest(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class PctelIcdColorCodeScanResultMessage
    {
        protected PctelIcdColorCodeScanResultMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class PctelBchTopNScanMessageRequest
    {
        protected PctelBchTopNScanMessageRequest(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class PctelCodeDomainScanDataMessageResponse
    {
        protected PctelCodeDomainScanDataMessageResponse(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class PctelEnhancedPowerScanMessageRequest
    {
        protected PctelEnhancedPowerScanMessageRequest(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class PctelSpectrumAnalysisDataMessage
    {
        protected PctelSpectrumAnalysisDataMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class PctelTimeslotScanDataMessageRequest
    {
        protected PctelTimeslotScanDataMessageRequest(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class PctelTopNPilotScanMessage
    {
        protected PctelTopNPilotScanMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class TopNSignalScanResponseMessage
    {
        protected TopNSignalScanResponseMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
