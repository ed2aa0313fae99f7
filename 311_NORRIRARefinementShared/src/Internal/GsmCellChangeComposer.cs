/*
 * Works out GSM cell changes from decoded GSM handover commands, and marks the result out of
 * context on GSM handover failures or WCDMA handover-from-UTRAN failures. BaseComposerTask routes
 * each message or information element to a handler. The Mode and GsmArfcnBcch handlers store the
 * latest elements, and the intersystem handover element sets a flag that subclasses can read. A
 * handover command builds GsmCellChangeParameters from the latest mode value and the target ARFCN
 * and BSIC decoded from the command. It does this only while a current GsmArfcnBcch exists and no
 * new one has arrived since the last message input finished its final compose. OnFinalCompose2
 * clears that arrival flag.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using HandoverFromUtranFailure = NORRIRA.Decoder.Messages.L3.HandoverFromUtranFailure;
using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared.Internal
{
    [ComposerDependency(MessageIdentity.GsmCellChangeUtility)]
    [ComposerDependency(MessageIdentity.GsmHandoverCommand)]
    [ComposerDependency(InformationElementIdentity.IntersystemHandoverInProgress)]
    [ComposerDependency(MessageIdentity.GsmHandoverFailure)]
    [ComposerDependency(MessageIdentity.WcdmaHandoverFromUtranFailure)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public abstract class GsmCellChangeComposer : NORRIRA.InformationElement.GsmCellChangeComposer
    {
        /// <summary>
        /// Written only by OnIntersystemHandoverInProgress and exposed through
        /// IsIntersystemHandoverInProgress. Nothing in this class branches on it.
        /// </summary>
        private bool intersystemHandoverInProgress;
        // Protected
        protected virtual IComposerTask BaseComposerTask
        {
            // Each get builds a new choice of six receivers. Messages are matched by message
            // identity and information elements by element identity. Being virtual, a subclass can
            // return its own task built around this one.
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<HandoverCommand>
                    (
                        delegate ( IIdentifiable msg )
                        {
                            return msg.IsMessage(MessageIdentity.GsmHandoverCommand);
                        },
                        OnHandoverCommandMessage
                    ),
                    ComposerTaskBuilder.Receive<HandoverFailure>
                    (
                        delegate( IIdentifiable msg )
                        {
                            return msg.IsMessage(MessageIdentity.GsmHandoverFailure);
                        },
                        OnHandoverFailureMessage
                    ),
                    ComposerTaskBuilder.Receive<Mode>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                        OnMode
                    ),
                    ComposerTaskBuilder.Receive<IntersystemHandoverInProgress>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.IntersystemHandoverInProgress),
                        OnIntersystemHandoverInProgress
                    ),
                    ComposerTaskBuilder.Receive<HandoverFromUtranFailure>
                    (
                        delegate ( IIdentifiable msg )
                        {
                            return msg.IsMessage(MessageIdentity.WcdmaHandoverFromUtranFailure);
                        },
                        OnHandoverFromUtranFailure
                    ),
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                        OnGsmArfcnBcch
                    )
                );
            }
        }
        protected Mode LatestMode
        {
            get;
            private set;
        }
        protected GsmArfcnBcch LatestGsmArfcnBcch
        {
            get;
            private set;
        }
        /// <summary>
        /// Falls back to ModeValue 0 when no Mode has been received or the stored one is not in
        /// context. A handover command therefore still yields parameters without a usable mode.
        /// </summary>
        protected ModeValue LatestModeValue
        {
            get
            {
                if (LatestMode.IsNotNullAndInContext())
                {
                    return LatestMode.Value;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Set to true by OnGsmArfcnBcch and back to false by OnFinalCompose2 on a message input.
        /// While it is true, handover commands are ignored.
        /// </summary>
        protected bool IsGsmArfcnBcchChangedWithMessage
        {
            get;
            private set;
        }
        protected bool IsIntersystemHandoverInProgress
        {
            get
            {
                return intersystemHandoverInProgress;
            }
        }
        /// <summary>
        /// The base final compose runs before the flag is reset. Only message inputs clear it, so
        /// an ARFCN BCCH element arriving on its own keeps the flag set until the next message has
        /// been composed.
        /// </summary>
        protected override void OnFinalCompose2( IIdentifiable producerInput )
        {
            base.OnFinalCompose2(producerInput);
            if (producerInput.IsMessage())
            {
                IsGsmArfcnBcchChangedWithMessage = false;
            }
        }
        private void OnIntersystemHandoverInProgress( IntersystemHandoverInProgress ie )
        {
            intersystemHandoverInProgress = ie.Value;
        }
        /// <summary>
        /// Suppose an in-context ARFCN BCCH element is held and the flag was cleared by the
        /// previous message. A decoded command then passes its target ARFCN and BSIC, with the
        /// latest mode value, to CreateIfChanged. If the flag is still true, or no in-context ARFCN
        /// BCCH is held, the command creates nothing.
        /// </summary>
        private void OnHandoverCommandMessage( HandoverCommand msg )
        {
            if (msg.TryDecodeMessage())
            {
                if (LatestGsmArfcnBcch.IsNotNullAndInContext() && IsGsmArfcnBcchChangedWithMessage == false)
                {
                    GsmArfcn targetGsmArfcnBcch = msg.GetTargetBcchArfcn();
                    GsmBsic targetGsmBsic = msg.GetTargetBsic();
                    CreateIfChanged(msg.UtcTime, msg, new GsmCellChangeParameters(LatestModeValue, targetGsmArfcnBcch, targetGsmBsic));
                }
            }
        }
        /// <summary>
        /// Both failure handlers only call CreateOutOfContext after a successful decode. They leave
        /// the stored mode, ARFCN BCCH and flags unchanged.
        /// </summary>
        private void OnHandoverFailureMessage( HandoverFailure msg )
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
        private void OnHandoverFromUtranFailure( HandoverFromUtranFailure msg )
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
        private void OnMode( Mode ie )
        {
            LatestMode = ie;
        }
        /// <summary>
        /// Besides keeping the latest element, this blocks handover commands from producing a cell
        /// change until the next message input's final compose resets the flag.
        /// </summary>
        private void OnGsmArfcnBcch( GsmArfcnBcch ie )
        {
            LatestGsmArfcnBcch = ie;
            IsGsmArfcnBcchChangedWithMessage = true;
        }
    }
}
