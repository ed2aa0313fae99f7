namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The halves of the two partial stop messages that stood nowhere: their constructors, which CreateMessage calls,
    // written as RohdeSchwarzStopSpectrumScan's.
    public partial class RohdeSchwarzStopCpichScan
    {
        protected RohdeSchwarzStopCpichScan(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class RohdeSchwarzStopGsmRssiScan
    {
        protected RohdeSchwarzStopGsmRssiScan(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
