/*
 * Turns the CdmaRsch0RadioConfiguration IE into a "Used" or "Not Used" result. The activated flow
 * waits only for that IE. The handler maps a value of zero to "Not Used" and any other value to
 * "Used". If IsNotNullAndInContext fails, it creates an out-of-context result instead. Unlike the
 * other composers in this folder, the flow has no BaseComposerTask branch.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The dependency names the same IE identity that the Receive predicate in OnActivate tests, so
    /// keep the two in step if either changes.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.CdmaRsch0RadioConfiguration)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaRsch0EnabledComposer : Shared.CdmaRsch0EnabledComposer
    {
        /// <summary>
        /// These two strings are the only in-context values this composer passes to
        /// CreateIfChanged.
        /// </summary>
        private const string NotUsed = "Not Used";
        private const string Used = "Used";
        #region Activate and root branch

        /// <summary>
        /// Defines the refinement flow. This protected override is called when the observer of this function is created and activated.
        /// </summary>
        /// <returns>Returns the constructed refinement flow for this function.</returns>
        protected override IComposerTask OnActivate()
        {

            // Choice holds a single Receive branch; the predicate checks the IE identity before
            // the handler is called with the typed IE.
            IComposerTask resultTask =
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<CdmaRsch0RadioConfiguration>(
                        ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.CdmaRsch0RadioConfiguration),
                        this.OnCdmaRsch0RadioConfiguration));

            return resultTask;
        }
        /// <summary>
        /// Creates a default instance.
        /// </summary>
        /// <returns>Returns an instance of NORRIRA.Refinement.Qualcomm.CdmaRsch0EnabledComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaRsch0EnabledComposer();
        }

        #endregion

        #region Handling of received IEs, Observers and Predicates

        /// <summary>
        /// Update CdmaRsch0Enabled refiner
        /// </summary>
        /// <param name="ie">The CdmaRsch0RadioConfiguration.</param>
        private void OnCdmaRsch0RadioConfiguration(CdmaRsch0RadioConfiguration ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Zero is the only value mapped to "Not Used". For example, Value 0 yields "Not
                // Used" and Value 3 yields "Used".
                if (ie.Value == 0)
                {
                    this.CreateIfChanged(ie.UtcTime, NotUsed);
                }
                else
                {
                    this.CreateIfChanged(ie.UtcTime, Used);
                }                
            }
            else
            {
                // Reached whenever IsNotNullAndInContext returns false; the out-of-context result
                // is stamped with ie.UtcTime.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }


        #endregion
    }
}
