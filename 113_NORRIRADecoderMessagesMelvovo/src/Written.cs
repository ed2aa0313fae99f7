using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    /// <summary>
    /// The texts of the hopping formatters; the class stood nowhere. Texts written from their names.
    /// </summary>
    internal static class Strings
    {
        internal const string HoppingDisabled = "Hopping disabled";
        internal const string HoppingEnabled = "Hopping enabled";
        internal const string InterSubframeHopping = "Inter-subframe hopping";
        internal const string IntraAndInterSubframeHopping = "Intra- and inter-subframe hopping";
        internal const string Unknown = "Unknown";
    }

    // The halves of three partial messages that stood nowhere: the constructors their CreateMessage calls, as their
    // siblings'.
    public partial class MelvovoCellReselectionInfo
    {
        protected MelvovoCellReselectionInfo(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class MelvovoDownlinkMcsConfig
    {
        protected MelvovoDownlinkMcsConfig(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class MelvovoPhyCqiPeriodicType3
    {
        protected MelvovoPhyCqiPeriodicType3(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
