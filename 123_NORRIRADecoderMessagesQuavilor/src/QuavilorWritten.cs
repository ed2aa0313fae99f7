using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    // Written for this build from the callers: the constructor halves of partial messages whose CreateMessage calls them,
    // and the fault texts and kinds the range checks name.

    public partial class QuavilorEdgeServingCellInfoMessage
    {
        protected QuavilorEdgeServingCellInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class QuavilorGpPowerControlInfoMessage
    {
        protected QuavilorGpPowerControlInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class QuavilorGpTrchBlerInfoMessage
    {
        protected QuavilorGpTrchBlerInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class QuavilorLl2PdcpDlInfoMessage
    {
        protected QuavilorLl2PdcpDlInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class QuavilorLl2RlcStatInfoMessage
    {
        protected QuavilorLl2RlcStatInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class QuavilorLphyCellSearchInfoMessage
    {
        protected QuavilorLphyCellSearchInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class QuavilorLrrcStateVariablesInfoMessage
    {
        protected QuavilorLrrcStateVariablesInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class QuavilorLrrcTimerInfoMessage
    {
        protected QuavilorLrrcTimerInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class QuavilorUl2EulMacInfoMessage
    {
        protected QuavilorUl2EulMacInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    /// <summary>
    /// Texts of the CQI feedback type's enum range warnings (IeCqiFeedbackType); written from their names.
    /// </summary>
    internal static class Resources
    {
        internal const string IeCqiFeedbackType_Aperiodic_Range = "CQI aperiodic feedback type";
        internal const string IeCqiFeedbackType_Periodic_Range = "CQI periodic feedback type";
    }

    /// <summary>
    /// Field names and ranges of the logical channel configuration's range warnings (IeLcConfig), in the order it checks
    /// them; written from the checks (RbId at most 32, Priority at most 16, LogicalChannelGroup at most 3).
    /// </summary>
    internal static class StringsL
    {
        internal const string L0003 = "RbId";
        internal const string L0004 = "0..32";
        internal const string L0005 = "Priority";
        internal const string L0006 = "0..16";
        internal const string L0007 = "LogicalChannelGroup";
        internal const string L0008 = "0..3";
    }

    /// <summary>
    /// The kinds of fault a range check reports (IeRlcUlInfo).
    /// </summary>
    internal enum FaultTypeForM
    {
        TYPE_VALUE_OUT_OF_RANGE = 1,
    }

    /// <summary>
    /// An integer range a value is checked against (IeRlcUlInfo), written as "min..max".
    /// </summary>
    internal sealed class Range : Range<int>
    {
        internal Range(int min, int max)
            : base(min, max)
        {
        }

        public override string ToString()
        {
            return this.Min + ".." + this.Max;
        }
    }

    internal static class FaultTypeForMExtensions
    {
        /// <summary>
        /// Adds a range fault warning of the given kind, the kind naming the fault.
        /// </summary>
        internal static void AddRangeFaultWarning(this DecoderContext context, FaultTypeForM fault, object value, Range range, int startBitPos, int endBitPos)
        {
            context.AddRangeFaultWarning(fault.ToString(), value, range.ToString(), startBitPos, endBitPos);
        }
    }
}
