namespace NORRIRA.Decoder.Messages.Pelrebex
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The halves of three partial messages that stood nowhere: the constructors their CreateMessage calls, as
    // PelrebexUrlcTraceAmVrr's.
    public partial class PelrebexRrClassmarkInd
    {
        protected PelrebexRrClassmarkInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class PelrebexUrlcTraceAmVta
    {
        protected PelrebexUrlcTraceAmVta(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class PelrebexUrlcUlTransModeTrace
    {
        protected PelrebexUrlcUlTransModeTrace(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
