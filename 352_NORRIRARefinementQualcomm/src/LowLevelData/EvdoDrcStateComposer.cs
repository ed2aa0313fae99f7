using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.EvdoDataRate;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// This class calculates the Evdo Drc State.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommGsmAndEvdoEndpoint)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState)]
    public class EvdoDrcStateComposer : Shared.EvdoDrcStateComposer
    {
        /// <summary>
        /// Called when this object is first activiated.
        /// </summary>
        /// <returns>return composer task to run on</returns>
        protected override IComposerTask OnActivate()
        {
            // Listens only to the closed-state log message. The DRC state comes from the stored AT
            // state together with this message.
            return ComposerTaskBuilder.Choice(
                        // Run on every new 1xEvDo state received
                        ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState), this.OnQualcomm1xEvdoStateMessage),

                        // Reset out-of-content
                        this.BaseComposerTask);
        }

        /// <summary>
        /// Creates this object in the identity it was at when loaded from file.
        /// </summary>
        /// <returns>
        /// returns the composer
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoDrcStateComposer();
        }

        /// <summary>
        /// Event for when the Qualcomm 1xEvdoState message is received
        /// </summary>
        /// <param name="msg">Qualcomm message</param>
        private void OnQualcomm1xEvdoStateMessage(Qualcomm1xEvdoState msg)
        {
            // decode message
            if (msg.TryDecodeMessage())
            {
                // Relies on enum order: states declared before OperationalSynchronization leave
                // the DRC state as it is. The switch below reads the stored LatestEvdoAtState, not
                // the state carried in this message.
                if (msg.EvdoAtState >= EvdoAtStateValue.OperationalSynchronization)
                {
                    // If our evdo at state info element exist
                    if (this.LatestEvdoAtState.IsNotNullAndInContext())
                    {
                        // Check the evdo at state
                        switch (this.LatestEvdoAtState.Value)
                        {
                            // In PersonalMultiAccessChannel, the DRC state is reported as
                            // out-of-context.
                            case EvdoAtStateValue.PersonalMultiAccessChannel:
                                this.CreateOutOfContext(msg.UtcTime);
                                break;
                            // OperationalTraffic leaves the current DRC state untouched.
                            case EvdoAtStateValue.OperationalTraffic:
                                break;
                            case EvdoAtStateValue.OperationalIdle:
                                // OperationalIdle only fills a gap: an existing in-context DRC
                                // state is kept, and Closed is set only when none exists.
                                if (!this.LatestEvdoDrcState.IsNotNullAndInContext())
                                {
                                    // If the evdo drc state does not exist at all, set it to closed
                                    this.CreateIfChanged(msg.UtcTime, EvdoDrcStateValue.Closed);
                                }

                                break;
                            // Any other AT state leaves the DRC state as it is.
                            default:
                                break;
                        }
                    }
                }
            }
        }
    }
}
