using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    // Written for this build: the constructors of messages whose CreateMessage calls one that stood nowhere (the other
    // half of these partial classes). Each hands the identity and frame to its base, as its siblings' constructors do.

    public partial class NokiaCnCsdOutgoingNs
    {
        protected NokiaCnCsdOutgoingNs(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaCnCsdSentPoll
    {
        protected NokiaCnCsdSentPoll(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaFtdGprsReport
    {
        protected NokiaFtdGprsReport(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaFtdWcdmaGroup4ParametersReport
    {
        protected NokiaFtdWcdmaGroup4ParametersReport(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaLegacyGanUrlcDownlink
    {
        protected NokiaLegacyGanUrlcDownlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaLegacyMessage
    {
        protected NokiaLegacyMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaLegacyPtcchDownlink
    {
        protected NokiaLegacyPtcchDownlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaWcdmaIntraCellReselectionInformation
    {
        protected NokiaWcdmaIntraCellReselectionInformation(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaWcdmaMeasurementEventsV2
    {
        protected NokiaWcdmaMeasurementEventsV2(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaWcdmaRlcLinkError
    {
        protected NokiaWcdmaRlcLinkError(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NokiaWcdmaRlcSrbMessage
    {
        protected NokiaWcdmaRlcSrbMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
