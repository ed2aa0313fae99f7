using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

// The halves of six partial message classes that stood nowhere: the constructor their CreateMessage calls, as
// the other VIA messages have it.
namespace NORRIRA.Decoder.Messages.VIA
{
    public partial class ViaCpStatusRequestCmd
    {
        protected ViaCpStatusRequestCmd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class ViaCpRmcRupSearcherStatusSpyCmd
    {
        protected ViaCpRmcRupSearcherStatusSpyCmd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class ViaCpSlcStateSpyCmd
    {
        protected ViaCpSlcStateSpyCmd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class ViaCpSpyAllOffCmd
    {
        protected ViaCpSpyAllOffCmd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class ViaCpRcpRtm3PacketPerfStatesSpyRsp
    {
        protected ViaCpRcpRtm3PacketPerfStatesSpyRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.VIA.BaseClass
{
    public partial class VIAEtsCdmaPchMessage
    {
        protected VIAEtsCdmaPchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
