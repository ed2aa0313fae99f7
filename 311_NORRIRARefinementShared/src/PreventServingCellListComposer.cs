/*
 * Turns GSM protocol reports, mode changes, BCCH channel numbers and equipment disconnects into
 * updates of the prevent-serving-cell-list element exposed by the base composer. BaseComposerTask
 * routes each input to one handler. The Mode and GsmArfcnBcch handlers store the latest element,
 * and UpdateChannelControl later reads those stored elements. The report handler is the only path
 * that derives a behaviour value; it calls CreateIfChanged for a non-zero value and
 * CreateOutOfContext otherwise. Disconnects, invalid modes and connected or EMTC-preparing modes
 * end the context.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using GsmArfcn = NORRIRA.Business.GsmArfcn;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public abstract class PreventServingCellListComposer : NORRIRA.InformationElement.PreventServingCellListComposer
    {
        protected PreventServingCellListComposer()
        {
        }

        /// <summary>
        /// Builds a choice of four receivers, so each incoming item goes to the handler whose
        /// identity check it passes. A derived class overrides this to add inputs or replace them.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GsmProtocolReport>(
                        msg => msg.IsMessage(MessageIdentity.GsmProtocolReport),
                        OnGsmProtocolReportMessage
                        ),
                    ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                        OnMode
                        ),
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                        OnGsmArfcnBcch
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                        )
                    );
            }
        }


        /// <summary>
        /// Hook for derived classes that map a channel number to a behaviour. The channel is -1
        /// when no usable BCCH is known. The base version returns 0, which the report handler
        /// treats as out of context.
        /// </summary>
        protected virtual MobileBehaviorModified GetPreventListIeValue(short currentChannel)
        {
            return 0;
        }

        /// <summary>
        /// Gets its result from GetPreventListIeValue for the last stored BCCH channel, then
        /// replaces it with SEARCH when the mode is valid GSM_IDLE and the current list is valid
        /// with behaviour NONE. It relies on OnMode and OnGsmArfcnBcch having run beforehand, so an
        /// element that arrives after a report is not taken into account.
        /// </summary>
        protected MobileBehaviorModified UpdateChannelControl()
        {
            short currentChannel = -1;
            // If there is no BCCH element yet, or it has no integer value, the channel stays at
            // -1.
            if (LatestArfcnBcch != null)
            {
                int? tempCurChannel = LatestArfcnBcch.ToInt32();
                if (tempCurChannel != null)
                {
                    currentChannel = (short)tempCurChannel;
                }
            }

            MobileBehaviorModified behavior = GetPreventListIeValue(currentChannel);

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestMode))
            {
                if (LatestMode.Value == Business.ModeValue.GSM_IDLE &&
                    NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestPreventServingCellList) &&
                    LatestPreventServingCellList.Behavior == MobileBehaviorModified.NONE)
                {
                    behavior = MobileBehaviorModified.SEARCH;
                }
            }

            return behavior;
        }

        protected Mode LatestMode { get; private set; }
        protected GsmArfcnBcch LatestArfcnBcch { get; private set; }

        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            if (msg.TryDecodeMessage() && msg.contents != null)
            {
                // Every level of the optional status chain is checked, because any of them may be
                // missing from a decoded report.
                if (msg.contents.OptionaldecoderStatus != null &&
                    msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null &&
                    msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null)
                {
                    ulong msStatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                    // Takes bits 4 and 5 of the status word, giving 0 to 3. For example, 0x30
                    // gives 3 and 0x0C gives 0.
                    ulong forbidden = (msStatus >> 4) & 0x03;
                    if (forbidden != 0)
                    {
                        CreateIfChanged(msg.UtcTime, (MobileBehaviorModified)forbidden);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }

                // Runs independently of the status block, so one report can produce two updates;
                // the output from this second block comes last.
                if (msg.contents.OptionalCellBarred != null || msg.contents.OptionalForcedMultibandReporting != null)
                {
                    MobileBehaviorModified behavior = UpdateChannelControl();

                    // A zero result, such as the default from GetPreventListIeValue, ends the
                    // context instead of publishing a value.
                    if (behavior == 0)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        CreateIfChanged(msg.UtcTime, behavior);
                    }
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnMode(Mode ie)
        {
            // Stored before the checks, so UpdateChannelControl sees even an invalid or connected
            // mode.
            LatestMode = ie;

            if (ie.IsValid() == false || ie.Value == Business.ModeValue.GSM_CONNECTED || ie.Value == Business.ModeValue.EMTC_PREPARING)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            LatestArfcnBcch = ie;
        }


    }
}
