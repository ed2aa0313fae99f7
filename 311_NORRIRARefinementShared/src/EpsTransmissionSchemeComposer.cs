/*
 * Tracks the latest EPS RRC state for a transmission-scheme composer and marks the feature out of
 * context when that state cannot be used. The single receiver stores each RRC state it gets in
 * CurrentEpsRrcState, which derived composers can read, and then decides whether to call
 * CreateOutOfContext.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IIdentifiable = NORRIRA.DataModel.IIdentifiable;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// EpsTransmissionSchemeComposer.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsRrcStateInformationElement)]
    public abstract class EpsTransmissionSchemeComposer : NORRIRA.InformationElement.EpsTransmissionSchemeComposer
    {
        /// <summary>
        /// Gets the shared composer task.
        /// </summary>
        /// <value>The shared composer task.</value>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(                 
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsRrcStateInformationElement),
                        (EpsRrcState ie) => OnEpsRrcState(ie)));
            }
        }

        /// <summary>
        /// Gets Current RRC state.
        /// </summary>
        /// <value>RRC state.</value>
        protected EpsRrcState CurrentEpsRrcState
        {
            get;
            private set;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // The state is stored before the check, so even an out-of-context state replaces the
            // previous one.
            this.CurrentEpsRrcState = ie;
            // A state that is out of context or has a value of zero ends the feature at that
            // state's time.
            if (!ie.InContext || ie.Value == 0)  
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
