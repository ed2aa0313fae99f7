using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    // Written for this build from the callers: the constructor halves of partial messages whose CreateMessage calls them,
    // and the fault texts, kinds and channel types the messages name. The texts are written from the checks.

    public partial class LGBadCommandResponse
    {
        protected LGBadCommandResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class LGLteConnectionRequest2
    {
        protected LGLteConnectionRequest2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class LGLteL1CfiInformation
    {
        protected LGLteL1CfiInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class LGLteMacBlerInformation
    {
        protected LGLteMacBlerInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class LGLteNasSignalingFailure
    {
        protected LGLteNasSignalingFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class LGUeRunningTimeInitializationControlRequest
    {
        protected LGUeRunningTimeInitializationControlRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class LGLteMacHarqAckNackInfo
    {
        protected LGLteMacHarqAckNackInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class LGLteL1CommonDlGrantEventPdcchStatus
    {
        // Field names and ranges of its range warnings (Sfn at most 1023, Tti at most 9).
        private const string MF_0 = "Sfn";
        private const string MF_1 = "0..1023";
        private const string MF_2 = "Tti";
        private const string MF_3 = "0..9";
    }

    /// <summary>
    /// The field name the LG range warnings give a value outside its range.
    /// </summary>
    internal static class Error
    {
        internal const string OutOfRange = "Value out of range";
    }

    /// <summary>
    /// The kinds of warning LGLteMacConfigurationInformation adds (it names kind 1).
    /// </summary>
    internal enum Warning
    {
        RangeFault = 1,
    }

    /// <summary>
    /// The ranges LGLteMacConfigurationInformation's warnings name.
    /// </summary>
    internal static class FaultCodeMessageConstants
    {
        internal const string ValueOutOfRange = "the field's defined values";
        internal const string ValueNonZero = "0 (the field must be zero)";
    }

    internal static class WarningExtensions
    {
        /// <summary>
        /// Adds a range fault warning of the given kind, the kind naming the fault.
        /// </summary>
        internal static void AddRangeFaultWarning(this DecoderContext context, Warning warning, object value, string range, int startBitPos, int endBitPos)
        {
            context.AddRangeFaultWarning(warning.ToString(), value, range, startBitPos, endBitPos);
        }
    }

    /// <summary>
    /// The logical channel of an LG LTE RRC message (its first byte). Guess: no file gives the numbers; they follow the
    /// order of the first version of the Qualcomm LTE RRC log (BCCH-BCH 1 to UL-DCCH 7), whose log codes LG's follow.
    /// </summary>
    internal enum LteRrcMsgChannelType : byte
    {
        LteRrcBcchBch = 1,
        LteRrcBcchSch = 2,
        LteRrcPcch = 3,
        LteRrcCcchDl = 4,
        LteRrcDcchDl = 5,
        LteRrcCcchUl = 6,
        LteRrcDcchUl = 7,
    }

    /// <summary>Texts of LGLteL1DlGrantUlAckNackStatusImproved's range warnings.</summary>
    internal static class LGLteL1DlGrantUlAckNackStatusImproved_Resources
    {
        internal static string LGLteL1DlGrantUlAckNackStatusImproved_SfnFaultString { get { return "Sfn out of range"; } }
        internal static string LGLteL1DlGrantUlAckNackStatusImproved_SfnItemName { get { return "Sfn (0..1023)"; } }
        internal static string LGLteL1DlGrantUlAckNackStatusImproved_TtiFaultString { get { return "Tti out of range"; } }
        internal static string LGLteL1DlGrantUlAckNackStatusImproved_TtiItemName { get { return "Tti (0..9)"; } }
    }

    /// <summary>Texts of LGLteMacHarqAckNackInfo's range warning.</summary>
    internal static class LGLteMacHarqAckNackInfo_Resources
    {
        internal static string LGLteMacHarqAckNackInfo_NumMacHqInfoFaultString { get { return "NumMacHqInfo out of range"; } }
        internal static string LGLteMacHarqAckNackInfo_NumMacHqInfoItemName { get { return "NumMacHqInfo (0..100)"; } }
    }

    /// <summary>Texts of LGLteServingCellInformation's range warning.</summary>
    internal static class LGLteServingCellInformation_Resources
    {
        internal static string LGLteServingCellInformation_TacFaultString { get { return "Tac out of range"; } }
        internal static string LGLteServingCellInformation_TacItemName { get { return "Tac (0..65535)"; } }
    }
}
