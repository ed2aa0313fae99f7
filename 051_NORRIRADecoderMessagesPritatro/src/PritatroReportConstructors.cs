using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    // The other halves of six partial reports, which stood nowhere: the constructor that their CreateMessage calls,
    // made as every other report of the part makes it.

    public partial class PritatroPagingInfoReport
    {
        protected PritatroPagingInfoReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class PritatroGsmL2CsDataReport
    {
        protected PritatroGsmL2CsDataReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class PritatroDownlinkTransportChannelStatisticsReport
    {
        protected PritatroDownlinkTransportChannelStatisticsReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class PritatroGsmIdleModeReport
    {
        protected PritatroGsmIdleModeReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class PritatroPdcpHeaderReport
    {
        protected PritatroPdcpHeaderReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class PritatroRlcSignalingControlReport
    {
        protected PritatroRlcSignalingControlReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
