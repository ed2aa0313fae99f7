/*
 * Chooses which HSPA transport block size table applies, 16QAM or 64QAM, from RRC configuration
 * messages and the HSPA session type, and passes that choice to the base composer through
 * SetTransportBlockTable. The eight message handlers and the session type handler all share one
 * nullable flag that records whether an octet-aligned table was signalled. Any decoded message
 * that reports octet alignment as true sets the flag. The choice then stays in effect until the
 * session type goes out of context, which clears the flag and marks the output out of context.
 * Each handler reapplies the table through SetTransportBlockSizeType, and GetTbsType turns the
 * flag into a table type.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The dependencies list the message and information element identities this composer consumes.
    /// </summary>
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.ActiveSetUpdate)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirmCcch)]
    [ComposerDependency(InformationElementIdentity.Urnti)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaTransportBlockSizeByIndexComposer : NORRIRA.InformationElement.HspaTransportBlockSizeByIndexComposer
    {
        /// <summary>
        /// Builds a choice of receivers, so each incoming item goes to the one handler whose
        /// identity check matches. It is protected so derived composers can fold it into their own
        /// task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioBearerSetup>(
                        ie => ie.IsMessage(MessageIdentity.RadioBearerSetup),
                        OnRadioBearerSetup),
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
                        ie => ie.IsMessage(MessageIdentity.RadioBearerReconfiguration),
                        OnRadioBearerReconfiguration),
                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
                        ie => ie.IsMessage(MessageIdentity.PhysicalChannelReconfiguration),
                        OnPhysicalChannelReconfiguration),
                    ComposerTaskBuilder.Receive<RrcConnectionSetup>(
                        ie => ie.IsMessage(MessageIdentity.RrcConnectionSetup),
                        OnRrcConnectionSetup),
                    ComposerTaskBuilder.Receive<ActiveSetUpdate>(
                        ie => ie.IsMessage(MessageIdentity.ActiveSetUpdate),
                        OnActiveSetUpdate),
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                        ie => ie.IsMessage(MessageIdentity.TransportChannelReconfiguration),
                        OnTransportChannelReconfiguration),
                    ComposerTaskBuilder.Receive<CellUpdateConfirm>(
                        ie => ie.IsMessage(MessageIdentity.CellUpdateConfirm),
                        OnCellUpdateConfirm),
                    ComposerTaskBuilder.Receive<CellUpdateConfirmCcch>(
                        ie => ie.IsMessage(MessageIdentity.CellUpdateConfirmCcch),
                        OnCellUpdateConfirmCcch),
                    ComposerTaskBuilder.Receive<HspaSessionType>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType),
                        OnHspaSessionType)
                );
            }
        }

        /// <summary>
        /// Three states. Null means nothing is known yet, or the session type left context. True is
        /// set by any message that reports octet alignment. False is set only by OnHspaSessionType,
        /// and only when the flag is still null.
        /// </summary>
        private bool? transportBlockSizeTableByteAligned;
        protected bool? TransportBlockSizeTableByteAligned
        {
            get { return transportBlockSizeTableByteAligned; }
            set { transportBlockSizeTableByteAligned = value; }
        }

        private HspaSessionType latestHspaSessionType;
        /// <summary>
        /// The setter is private, so only OnHspaSessionType updates this value. Out-of-context
        /// session types are stored too.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType
        {
            get
            {
                return latestHspaSessionType;
            }
            private set
            {
                latestHspaSessionType = value;
            }
        }

        /// <summary>
        /// Maps the current flag through GetTbsType and applies the result. It runs after every
        /// decoded message and after every in-context session type, even if the table has not
        /// changed.
        /// </summary>
        protected void SetTransportBlockSizeType()
        {
            HspaTransportBlockSizeType type = GetTbsType(TransportBlockSizeTableByteAligned);
            SetTransportBlockTable(type);
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            // A message that fails to decode leaves both the flag and the current table untouched.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            bool? octetAligned = ExtendsRrcRadioBearerSetup.
                GetTransportBlockSizeTableOctetAligned(msg);
            // An absent or false value does not clear an earlier true, so octet alignment stays
            // set once any message has reported it.
            if (octetAligned.HasValue)
            {
                if (octetAligned.Value)
                {
                    TransportBlockSizeTableByteAligned = true;
                }
            }
            // Runs even when this message carried no alignment information, so the table derived
            // from the existing flag is applied again.
            SetTransportBlockSizeType();
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            bool? octetAligned = ExtendsRrcRadioBearerReconfiguration.
                GetTransportBlockSizeTableOctetAligned(msg);

            // Same sticky rule as OnRadioBearerSetup: only a present true changes the flag.
            if ((octetAligned.HasValue) && (octetAligned.Value))

            {
                TransportBlockSizeTableByteAligned = true;
            }
            SetTransportBlockSizeType();
        }

        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            bool? octetAligned = ExtendsRrcPhysicalChannelReconfiguration.
                GetTransportBlockSizeTableOctetAligned(msg);
            if (octetAligned.HasValue)
            {
                if (octetAligned.Value)
                {
                    TransportBlockSizeTableByteAligned = true;
                }
            }
            SetTransportBlockSizeType();
        }

        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            bool? octetAligned = ExtendsRrcConnectionSetup.
                GetTransportBlockSizeTableOctetAligned(msg);
            if ((octetAligned.HasValue) && (octetAligned.Value))
            {
                TransportBlockSizeTableByteAligned = true;
            }
            SetTransportBlockSizeType();
        }

        private void OnActiveSetUpdate(ActiveSetUpdate msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            bool? octetAligned = ExtendsActiveSetUpdate.
                GetTransportBlockSizeTableOctetAligned(msg);
            if ((octetAligned.HasValue) && (octetAligned.Value))
            {
                TransportBlockSizeTableByteAligned = true;
            }
            SetTransportBlockSizeType();
        }

        private void OnTransportChannelReconfiguration(
            TransportChannelReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            bool? octetAligned = ExtendsRrcTransportChannelReconfiguration.
                GetTransportBlockSizeTableOctetAligned(msg);

            if ((octetAligned.HasValue) && (octetAligned.Value))

            {
                TransportBlockSizeTableByteAligned = true;
            }
            SetTransportBlockSizeType();
        }

        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            bool? octetAligned = ExtendsRrcCellUpdateConfirm.
                GetTransportBlockSizeTableOctetAligned(msg);

            if (
                (octetAligned.HasValue)
                &&
                (octetAligned.Value)
                )
            {
                TransportBlockSizeTableByteAligned = true;
            }
            SetTransportBlockSizeType();
        }

        private void OnCellUpdateConfirmCcch(CellUpdateConfirmCcch msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A confirm sent on the common control channel that is not addressed to this mobile is
            // ignored, so another device's configuration cannot change the table.
            if (!ExtendsRrcCellUpdateConfirmCcch.IsMessageToThisMs(msg))
            {
                return;
            }

            bool? octetAligned = ExtendsRrcCellUpdateConfirmCcch.
                GetTransportBlockSizeTableOctetAligned(msg);

            if ((octetAligned.HasValue) && (octetAligned.Value))
            {
                TransportBlockSizeTableByteAligned = true;
            }
            SetTransportBlockSizeType();
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // Stored before the context check, so LatestHspaSessionType also reflects a session
            // type that is out of context.
            LatestHspaSessionType = ie;
            if (NORRIRA.Domain.Refinement.InformationElement.
                IsNotNullAndInContext(ie))
            {
                // Fills in only an unknown flag. A true already set by an earlier message is kept,
                // so the 64QAM table survives the arrival of the session type.
                if (!TransportBlockSizeTableByteAligned.HasValue)
                {
                    TransportBlockSizeTableByteAligned = false;
                }
                SetTransportBlockSizeType();
            }
            else
            {
                // When the session type is not in context, the output is marked out of context and
                // the flag is reset to null. The next session therefore starts unknown, and
                // earlier messages cannot carry their alignment over into it.
                SetOutOfContext();
                TransportBlockSizeTableByteAligned = null;
            }
        }

        private static HspaTransportBlockSizeType GetTbsType(
            bool? octetAligned)
        {
            // Null and false both give the 16QAM table; only true gives the 64QAM table. For
            // example, a reconfiguration with octet alignment true yields 64QAM, while a session
            // type arriving with no prior message yields false and so 16QAM.
            if (!octetAligned.HasValue)
            {
                return HspaTransportBlockSizeType.
                    TransportBlockSizeTable16qam;
            }
            if (octetAligned.Value)
            {
                return HspaTransportBlockSizeType.
                           TransportBlockSizeTable64qam;
            }
            return HspaTransportBlockSizeType.TransportBlockSizeTable16qam;
        }
    }
}
