namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The constructors of messages whose halves holding them stand nowhere: each hands the identity and frame to its
    // base, as every other message of the part does (their CreateMessage calls them so).

    public partial class TvpIoProtocolMessage
    {
        protected TvpIoProtocolMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpCombinedSir
    {
        protected TvpCombinedSir(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TavControlFormatIndicator
    {
        protected TavControlFormatIndicator(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpDlEventRpt
    {
        protected TvpDlEventRpt(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpErrorUnknownPtcchReport
    {
        protected TvpErrorUnknownPtcchReport(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpGatLlMessage
    {
        protected TvpGatLlMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpInterFrequencyEventFdd
    {
        protected TvpInterFrequencyEventFdd(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpIpcMessageRx
    {
        protected TvpIpcMessageRx(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpL1AfcFrequency
    {
        protected TvpL1AfcFrequency(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpL1PrachNORRIRA
    {
        protected TvpL1PrachNORRIRA(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpLteCasEmmStatus
    {
        protected TvpLteCasEmmStatus(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpLteLasL1Dci
    {
        protected TvpLteLasL1Dci(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpLteLasPdcpChannelBitrate
    {
        protected TvpLteLasPdcpChannelBitrate(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpMmEventReport
    {
        protected TvpMmEventReport(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpPMmProtocolSdpInformation
    {
        protected TvpPMmProtocolSdpInformation(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpPathSearcherTEMSA2
    {
        protected TvpPathSearcherTEMSA2(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpPdcpConfigReport
    {
        protected TvpPdcpConfigReport(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpPhPdchBlockHeaderReportDl
    {
        protected TvpPhPdchBlockHeaderReportDl(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpPhyStartedIndication
    {
        protected TvpPhyStartedIndication(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpPowerControl
    {
        protected TvpPowerControl(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpSlStatusReport
    {
        protected TvpSlStatusReport(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpSpdInput
    {
        protected TvpSpdInput(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpWcdmaRrcPcchMessage
    {
        protected TvpWcdmaRrcPcchMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }

    public partial class TvpAppDataCollectionCParameterReport
    {
        private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_forcedError;

        /// <summary>The optional forced error that ends the message (null when absent).</summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError
        {
            get { return m_forcedError; }
            internal set { m_forcedError = value; }
        }
    }

    public partial class TvpAppDataCollectionPDPStatisticsEvent
    {
        private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_forcedError;

        /// <summary>The optional forced error that ends the message (null when absent).</summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError
        {
            get { return m_forcedError; }
            internal set { m_forcedError = value; }
        }
    }
}

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    // The identification of the tag-and-value base message, which stands nowhere (its child, TagAndValueMessage, hides
    // it with its own): as the other bases of the part, it hands the frame to its child, the tag-and-value message
    // (under true), as TvpBaseMessage does for the tagged command report producer.
    public partial class TagAndValueBaseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (dataFrame == null)
            {
                return null;
            }

            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(TagAndValueBaseMessage), context, true);
        }
    }
}
