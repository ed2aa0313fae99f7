/*
 * Produces the target handover value from GSM protocol reports, the current mode and the GSM BCCH
 * ARFCN. It marks the value out of context on disconnect, on an out-of-context mode, or on a sleep
 * mode. BaseComposerTask routes five inputs to private handlers. The ARFCN and
 * intersystem-handover handlers only store state, and the mode handler also stores its element;
 * UpdateChannelControl and derived classes read these later. A report carrying cell-barred or
 * forced-multiband data runs HandleUpdateChannelControl. It asks the overridable
 * GetTargetListIeValue for a status using the current channel, then forces Modified when the mode
 * is idle or busy and the last value is 0x02. A report with only decoder status emits a two-bit
 * field from it instead.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Ie_Mode)]
    [ComposerDependency(InformationElementIdentity.Ie_IntersystemHandoverInProgress)]
    [ComposerDependency(InformationElementIdentity.Ie_GsmArfcnBcch)]
    [ComposerDependency(MessageIdentity.Message_GsmProtocolReport)]
    [ComposerDependency(InformationElementIdentity.Ie_EquipmentDisconnect)]
    public abstract class TargetHandoverComposer : NORRIRA.InformationElement.TargetHandoverComposer
    {
        /// <summary>
        /// BaseComponentTask
        /// </summary>
        protected virtual NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Mode>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_Mode);
                        },
                        OnMode),
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_GsmArfcnBcch);
                        },
                        OnGsmArfcnBcch),
                    ComposerTaskBuilder.Receive<IntersystemHandoverInProgress>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_IntersystemHandoverInProgress);
                        },
                        OnIntersystemHandoverInProgress),
                    ComposerTaskBuilder.Receive<GsmProtocolReport>(
                        delegate(IIdentifiable msg)
                        {
                            return msg.IsMessage(MessageIdentity.Message_GsmProtocolReport);
                        },
                        OnGsmProtocolReportMessage),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_EquipmentDisconnect);
                        },
                        OnEquipmentDisconnect)
                    );
            }
        }

        /// <summary>
        /// Any status other than NotModified is emitted as its byte value, while NotModified ends
        /// the value as out of context.
        /// </summary>
        protected void HandleUpdateChannelControl(UtcTime time)
        {

            MobileBehaviorModified status = UpdateChannelControl();
            if (status != MobileBehaviorModified.NotModified)
            {
                CreateIfChanged(time, (byte)status);
            }
            else
            {
                CreateOutOfContext(time);
            }

        }

        /// <summary>
        /// Starts from GetTargetListIeValue and may then override it, so the mode check below wins
        /// over whatever a derived class returns.
        /// </summary>
        protected NORRIRA.InformationElement.MobileBehaviorModified UpdateChannelControl()
        {

            NORRIRA.InformationElement.MobileBehaviorModified targetListModifiedStatus = NORRIRA.InformationElement.MobileBehaviorModified.NotModified;

            // With no stored ARFCN the channel becomes -1; a stored one is cast to short, so ARFCN
            // 62 is passed as 62.
            int? currentChannel = LatestArfcnBcch != null ? LatestArfcnBcch.ToInt32() : null; // If channel is not available, let GetTargetListIeValue use -1.
            short _currentChannel = currentChannel.HasValue ? (short)currentChannel.Value : (short)-1;

            //From refinement of 836815 the TargetListModifiedStatus is not set as OutOfContext if GSM Arfcn is not present.
            targetListModifiedStatus = GetTargetListIeValue(_currentChannel);

            // The override applies only when a valid mode is idle or busy and the last valid
            // target handover value is 0x02. For example, busy mode with a previous value of 2
            // yields Modified, even if GetTargetListIeValue returned NotModified.
            if (LatestMode != null && LatestMode.IsValid())
            {
                if (LatestMode.Value == NORRIRA.Business.ModeValue.Idle || LatestMode.Value == NORRIRA.Business.ModeValue.Busy)
                {
                    if (this.LatestTargetHandover != null && this.LatestTargetHandover.IsValid())
                    {
                        if (this.LatestTargetHandover.Value == 0x02)
                        {
                            targetListModifiedStatus = NORRIRA.InformationElement.MobileBehaviorModified.Modified;                            
                        }
                    }
                }
            }
            
            return targetListModifiedStatus;
        }

        /// <summary>
        /// Default returned value.
        /// </summary>
        protected virtual NORRIRA.InformationElement.MobileBehaviorModified GetTargetListIeValue(short currentChannel)
        {
            return NORRIRA.InformationElement.MobileBehaviorModified.NotModified;
        }

        protected NORRIRA.InformationElement.Mode LatestMode { get; private set; }

        protected NORRIRA.InformationElement.GsmArfcnBcch LatestArfcnBcch { get; private set; }

        /// <summary>
        /// False until the first in-context element arrives. Out-of-context elements leave the
        /// previous flag in place because the handler ignores them.
        /// </summary>
        private bool m_isIntersystemHandoverInProgress;

        protected bool IsIntersystemHandoverInProgress()
        {
            return m_isIntersystemHandoverInProgress;
        }

        private void OnIntersystemHandoverInProgress(IntersystemHandoverInProgress ie)
        {
            if (ie.InContext)
            {
                m_isIntersystemHandoverInProgress = ie.Value;
            }
        }


        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Cell-barred or forced-multiband content takes precedence; the decoder status is
                // read only when both are absent.
                if (msg.contents != null)
                {
                    if (msg.contents.OptionalCellBarred != null || msg.contents.OptionalForcedMultibandReporting != null)
                    {
                        HandleUpdateChannelControl(msg.UtcTime);
                    }
                    else if (msg.contents.OptionaldecoderStatus != null)
                    {
                        
                        if ((msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null) && (msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null))
                        {
                            // Shifts right by 10 and masks with 3, keeping bits 10 and 11 as 0 to
                            // 3. For example, bit 11 set and bit 10 clear gives 2. Zero ends the
                            // value, and any nonzero result is emitted as it is.
                            byte releaseCause = (byte)((msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value >> 10) & 3);
                            if (releaseCause != 0)
                            {
                                CreateIfChanged(msg.UtcTime, releaseCause);
                            }
                            else
                            {
                                CreateOutOfContext(msg.UtcTime);
                            }
                        }
                    }
                }
            }
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            // Stored without any context check; UpdateChannelControl only tests it for null.
            LatestArfcnBcch = ie;
        }

        private void OnMode(Mode ie)
        {

            // Stored before any check, so LatestMode can hold an out-of-context element;
            // UpdateChannelControl guards its use with IsValid.
            LatestMode = ie;
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                {
                    // An in-context but invalid mode produces nothing here, and so do in-context
                    // modes other than the two sleep values.
                    if (ie.Value == NORRIRA.Business.ModeValue.MonitoringInSleep || ie.Value == NORRIRA.Business.ModeValue.SplitInSleep)
                    {
                        CreateOutOfContext(ie.UtcTime);
                    }
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Disconnect ends the value but keeps the stored mode, ARFCN and handover flag.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
