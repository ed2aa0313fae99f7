/*
 * Turns decoded GSM paging and system-information messages, plus cell-change, mode,
 * radio-technology and BCCH-channel information elements, into downlink signaling counter records
 * through the base composer. BaseComposerTask routes each incoming item to one handler. Paging
 * messages copy the current and maximum values from the decoder context. System Information 3
 * derives a maximum from its control channel description. Cell changes, some modes, and non-GSM or
 * out-of-context technology mark both counters out of context. Two values persist between calls:
 * the last BCCH channel element, which gates System Information 3, and the last mode, which
 * detects entry into power-up, so both must arrive earlier in the stream for those checks to pass.
 */
using System;

namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.InformationElement;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Business;

    /// <summary>
    /// The dependency attributes list the same five messages and four information elements that
    /// BaseComposerTask receives.
    /// </summary>
    [ComposerDependency(MessageIdentity.PacketPagingRequest)]
    [ComposerDependency(MessageIdentity.PagingRequest3)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology_big)]
    [ComposerDependency(MessageIdentity.PagingRequest1)]
    [ComposerDependency(MessageIdentity.PagingRequest2)]
    [ComposerDependency(MessageIdentity.SystemInformation3)]
    [ComposerDependency(InformationElementIdentity.GsmCellChange_big)]
    [ComposerDependency(InformationElementIdentity.Mode_big)]
    [ComposerDependency(InformationElementIdentity.Location_L3_BCCH_big)]
    public abstract class DownlinkSignalingCounterComposer : NORRIRA.InformationElement.DownlinkSignalingCounterComposer
    {
        /// <summary>
        /// Builds a choice of nine receivers, each pairing an identity check with its handler, so
        /// an item is routed by its message or information element identity; being virtual, a
        /// derived composer may replace it.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<PacketPagingRequest>
                        (
                            msg => msg.IsMessage(MessageIdentity.PacketPagingRequest),
                            OnPacketPagingRequestMessage
                        ),
                        ComposerTaskBuilder.Receive<PagingRequest1>
                        (
                            msg => msg.IsMessage(MessageIdentity.PagingRequest1),
                            OnPagingRequest1Message
                        ),
                        ComposerTaskBuilder.Receive<PagingRequest2>
                        (
                            msg => msg.IsMessage(MessageIdentity.PagingRequest2),
                            OnPagingRequest2Message
                        ),
                        ComposerTaskBuilder.Receive<PagingRequest3>
                        (
                            msg => msg.IsMessage(MessageIdentity.PagingRequest3),
                            OnPagingRequest3Message
                        ),
                        ComposerTaskBuilder.Receive<SystemInformation3>
                        (
                            msg => msg.IsMessage(MessageIdentity.SystemInformation3),
                            OnSystemInformation3Message
                        ),
                        ComposerTaskBuilder.Receive<GsmCellChange>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange_big),
                            OnGsmCellChange
                        ),
                        ComposerTaskBuilder.Receive<Mode>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.Mode_big),
                            OnMode
                        ),
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology_big),
                            OnRadioTechnology
                        ),
                        ComposerTaskBuilder.Receive<GsmArfcnBcch>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.Location_L3_BCCH_big),
                            OnGsmArfcnBcch
                        )
                    );
            }
        }

        /// <summary>
        /// Last BCCH channel element seen, replaced on every arrival without validation; System
        /// Information 3 is ignored until it holds a valid value.
        /// </summary>
        private GsmArfcnBcch latestGsmArfcnBcch;
        protected GsmArfcnBcch LatestGsmArfcnBcch
        {
            get =>
                latestGsmArfcnBcch;

            private set
            {
                latestGsmArfcnBcch = value;
            }
        }

        /// <summary>
        /// Previous mode element, including invalid ones; OnMode reads it before overwriting it to
        /// detect entry into power-up.
        /// </summary>
        private Mode latestMode;
        protected Mode LatestMode
        {
            get =>
                latestMode;

            private set
            {
                latestMode = value;
            }
        }

        /// <summary>
        /// Each paging handler updates the counters only when the message decodes; otherwise the
        /// message is dropped without output.
        /// </summary>
        private void OnPacketPagingRequestMessage(PacketPagingRequest msg)
        {
            if (msg.TryDecodeMessage()) { UpdateSignalingCounter(msg.UtcTime, msg.Context); }
        }

        private void OnPagingRequest1Message(PagingRequest1 msg)
        {
            if (msg.TryDecodeMessage()) { UpdateSignalingCounter(msg.UtcTime, msg.Context); }
        }

        private void OnPagingRequest2Message(PagingRequest2 msg)
        {
            if (msg.TryDecodeMessage()) { UpdateSignalingCounter(msg.UtcTime, msg.Context); }
        }

        private void OnPagingRequest3Message(PagingRequest3 msg)
        {
            if (msg.TryDecodeMessage()) { UpdateSignalingCounter(msg.UtcTime, msg.Context); }
        }

        private void OnSystemInformation3Message(SystemInformation3 msg)
        {
            // The maximum is derived only when the message decodes and its BCCH channel, obtained
            // with the stored channel as argument, equals that stored channel; a missing or
            // invalid stored channel skips the message.
            if
            (
                msg.TryDecodeMessage() &&
                LatestGsmArfcnBcch.IsNotNullAndIsValid() &&
                LatestGsmArfcnBcch.Value.Equals(msg.GetBcchArfcn(LatestGsmArfcnBcch.Value))
            )
            {
                var numberOfMultiframesBetweenPagingBlocks =
                (
                    msg.ControlChannelDescription.bs_pa_mfrms + 2
                );
                // Divides 90 by the multiframe count, rounded to nearest by adding half the
                // divisor first: bs_pa_mfrms 0 gives 2 and (1 + 90) / 2 = 45; bs_pa_mfrms 7 gives
                // 9 and (4 + 90) / 9 = 10.
                var downlinkSignalingCounterMax =
                (
                    (numberOfMultiframesBetweenPagingBlocks / 2 + 90) / numberOfMultiframesBetweenPagingBlocks
                );

                base.CreateDownlinkSignalingCounterMaxIfChanged(msg.UtcTime, (short)downlinkSignalingCounterMax);
            }
        }

        private void OnGsmCellChange(GsmCellChange ie)
        {
            // A valid cell change marks both counters out of context; an invalid one is ignored.
            if (ie.IsValid())
            {
                base.CreateDownlinkSignalingCounterCurrentOutOfContext(ie.UtcTime);
                base.CreateDownlinkSignalingCounterMaxOutOfContext(ie.UtcTime);
            }
        }

        private void OnMode(Mode ie)
        {
            if (ie.IsValid())
            {
                // Null, paging-idle and reset modes mark both counters out of context.
                if
                (
                    ie.Value == ModeValue.NullModeValue ||
                    ie.Value == ModeValue.PagingIdle ||
                    ie.Value == ModeValue.Reset
                )
                {
                    base.CreateDownlinkSignalingCounterCurrentOutOfContext(ie.UtcTime);
                    base.CreateDownlinkSignalingCounterMaxOutOfContext(ie.UtcTime);
                }
                else
                {
                    // Other valid modes mark the counters out of context only on entry into
                    // power-up from a valid non-power-up mode; a first power-up with no valid
                    // previous mode, or a repeated power-up, leaves them alone.
                    if
                    (
                        LatestMode.IsNotNullAndIsValid() &&
                        LatestMode.Value != ModeValue.PowerUp &&
                        ie.Value == ModeValue.PowerUp
                    )
                    {
                        base.CreateDownlinkSignalingCounterCurrentOutOfContext(ie.UtcTime);
                        base.CreateDownlinkSignalingCounterMaxOutOfContext(ie.UtcTime);
                    }
                }
            }
            else
            {
                // An invalid mode element also marks both counters out of context.
                base.CreateDownlinkSignalingCounterCurrentOutOfContext(ie.UtcTime);
                base.CreateDownlinkSignalingCounterMaxOutOfContext(ie.UtcTime);
            }

            // Stored after the checks, so the transition test above compares against the previous
            // mode rather than this one.
            LatestMode = ie;
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Counters stay in context only for in-context GSM; another technology or an
            // out-of-context element marks both out of context.
            if (ie.InContext)
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.GSM)
                {
                    base.CreateDownlinkSignalingCounterCurrentOutOfContext(ie.UtcTime);
                    base.CreateDownlinkSignalingCounterMaxOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                base.CreateDownlinkSignalingCounterCurrentOutOfContext(ie.UtcTime);
                base.CreateDownlinkSignalingCounterMaxOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            // Stored unconditionally; validity is checked when System Information 3 uses it.
            LatestGsmArfcnBcch = ie;
        }

        private void UpdateSignalingCounter(UtcTime utcTime, DecoderContext decoderContext)
        {
            // Each counter is looked up separately in the decoder context, so a message may update
            // the current value, the maximum, both or neither; a value is written only when its
            // lookup succeeds.
            UInt32 dscCurrentInDecoderContext = UInt16.MaxValue;
            if (decoderContext.TryGetInformationElementUInt32(DecoderContextInformationUInt32.DSCCurrent, out dscCurrentInDecoderContext))
            {
                base.CreateDownlinkSignalingCounterCurrent(utcTime, (short)dscCurrentInDecoderContext);
            }

            UInt32 dscMaxInDecoderContext = UInt16.MaxValue;
            if (decoderContext.TryGetInformationElementUInt32(DecoderContextInformationUInt32.DSCMax, out dscMaxInDecoderContext))
            {
                base.CreateDownlinkSignalingCounterMaxIfChanged(utcTime, (short)dscMaxInDecoderContext);
            }
        }
    }
}
