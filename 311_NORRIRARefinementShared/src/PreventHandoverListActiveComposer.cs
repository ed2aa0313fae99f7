/*
 * Abstract base that tracks whether a prevent-handover list is active, from decoded GSM protocol
 * reports and Mode, GsmArfcnBcch and EquipmentDisconnect elements. The Mode and ARFCN handlers
 * only record the latest elements. UpdateChannelControl reads them when a report carries a
 * cell-barred or forced-multiband section: it asks the overridable GetPreventListIeValue for a
 * channel-based value and may replace that with Reselected in reserved or traffic mode. Reports
 * without those sections fall back to bits 6-7 of the decoder's msStatus word, so the order in
 * which elements arrive relative to reports changes the result.
 */
using System.Text;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.MsBehavior;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Unlike the other composers this one carries no ComposerProducerIdentity and is abstract; the
    /// GsmArfcnBcch dependency matches the extra receive in BaseComposerTask.
    /// </summary>
    [ComposerDependency(IdentityRepository.MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Mode)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class PreventHandoverListActiveComposer : NORRIRA.InformationElement.PreventHandoverListActiveComposer
    {
        /// <summary>
        /// Builds a new four-way Choice on every get; because it is protected and virtual, a
        /// derived class can reuse it or extend the set of receives.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                           ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Internal.GsmProtocolReport>(msg => msg.IsMessage(MessageIdentity.GsmProtocolReport), OnGsmProtocolReportMessage),
                           ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                           ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch), OnGsmArfcnBcch),
                           ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Hook for derived classes to map the current channel, -1 when unknown, to a value; the
        /// default result here makes the report path end the value.
        /// </summary>
        protected virtual NORRIRA.InformationElement.MobileBehaviorModified GetPreventListIeValue(short currentChannel)
        {
            return default(NORRIRA.InformationElement.MobileBehaviorModified);
        }

        protected NORRIRA.InformationElement.MobileBehaviorModified UpdateChannelControl()
        {
            // -1 marks no usable channel: either no GsmArfcnBcch has arrived yet or ToInt32 gave
            // no value. Otherwise the Int32 is narrowed to short.
            short currentChannel = -1;
            if (LatestArfcnBcch != null)
            {
                var arfcnBcch = LatestArfcnBcch.ToInt32();
                if (arfcnBcch.HasValue)
                {
                    currentChannel = (short)arfcnBcch.Value;
                }
            }

            var preventListValue = GetPreventListIeValue(currentChannel);

            // In reserved or traffic mode a previous output of 2 overrides the hook's result with
            // Reselected, even when the channel lookup produced the default.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestMode))
            {
                if (LatestMode.Value == ModeValue.Reserved || LatestMode.Value == ModeValue.Traffic)
                {
                    if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestPreventHandoverListActive) && LatestPreventHandoverListActive.Value == 2)
                    {
                        preventListValue = NORRIRA.InformationElement.MobileBehaviorModified.Reselected;
                    }
                }
            }
            return preventListValue;
        }

        protected NORRIRA.InformationElement.Mode LatestMode
        {
            get;
            private set;
        }

        protected NORRIRA.InformationElement.GsmArfcnBcch LatestArfcnBcch
        {
            get;
            private set;
        }

        private void OnGsmProtocolReportMessage(NORRIRA.Decoder.Messages.Internal.GsmProtocolReport msg)
        {
            if (msg.TryDecodeMessage() && msg.contents != null)
            {
                // Either section triggers the derived computation; a result equal to the enum
                // default ends the value instead of being stored.
                if (msg.contents.OptionalCellBarred != null || msg.contents.OptionalForcedMultibandReporting != null)
                {
                    var enumValue = UpdateChannelControl();
                    if (enumValue != default(NORRIRA.InformationElement.MobileBehaviorModified))
                    {
                        CreateIfChanged(msg.UtcTime, (byte)enumValue);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else if (msg.contents.OptionaldecoderStatus != null)
                {
                    if (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null && msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null)
                    {
                        var msstatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                        // Shift binds tighter than &, so this is (msstatus >> 6) & 3, bits 6-7;
                        // for example 0xC0 gives 3. Zero ends the value, and a status lacking
                        // TYPE1 or msStatus changes nothing.
                        var channelControl = (byte)((msstatus >> 6 & 3));
                        if (channelControl != default(byte))
                        {
                            CreateIfChanged(msg.UtcTime, channelControl);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
            // Stored before any check, so a null or invalid mode is also kept;
            // UpdateChannelControl then skips its mode rule through its own validity check.
            LatestMode = ie;
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ((ie.Value == ModeValue.Idle) || (ie.Value == ModeValue.Paging)))
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmArfcnBcch(NORRIRA.InformationElement.GsmArfcnBcch ie)
        {
            LatestArfcnBcch = ie;
        }
    }
}
