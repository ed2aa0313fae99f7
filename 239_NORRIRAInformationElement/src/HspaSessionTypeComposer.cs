/*
 * Turns session-type candidates into HspaSessionType elements that are sent only when something
 * changes. Derived composers call one of the Update methods or ForceOutOfContext during a compose
 * round; each call stores a pending value in nextSessionType and sets timeToCreate.
 * OnFinalCompose2 then acts once per round on that pending state. It sends an in-context element
 * when the value differs from LatestHspaSessionType. It sends an out-of-context element only when
 * the last sent element was in context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using System;
namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(MessageIdentity.WcdmaMeasurementSet)]
    public abstract class HspaSessionTypeComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// Set by every Update and ForceOutOfContext call and cleared in OnFinalCompose2, so a
        /// round with no such call sends nothing.
        /// </summary>
        private bool timeToCreate;
        protected HspaSessionType LatestHspaSessionType { get; private set; }
        /// <summary>
        /// Null means out of context. It is not cleared after a round, so later Higher or Lower
        /// calls compare against the last pending value.
        /// </summary>
        private HspaSessionTypeValue? nextSessionType;

        /// <summary>
        /// Only next session type is updated if it is higher capacity than the current value
        /// </summary>
        protected void UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue value)
        {
            // Keeps the greater value by CompareTo; an equal value is ignored. With nothing
            // pending, any value is taken.
            if (nextSessionType.HasValue && value.CompareTo(nextSessionType.Value) <= 0)
                return;

            nextSessionType = value;
            timeToCreate = true;
            
        }
        
        /// <summary>
        /// Only next session type is updated if it is lower capacity than the current value
        /// </summary>
        protected void UpdateIfNewSessionTypeIsLowerCapacity(HspaSessionTypeValue value)
        {
            // Keeps the smaller value by CompareTo; with nothing pending, any value is taken.
            if (nextSessionType.HasValue && value.CompareTo(nextSessionType.Value) >= 0)
                return;

            nextSessionType = value;
            timeToCreate = true;

        }

        protected void UpdateSessionType(HspaSessionTypeValue value)
        {
            nextSessionType = value;
            timeToCreate = true;
        }

        protected void ForceOutOfContext()
        {
            nextSessionType = null;
            timeToCreate = true;
        }

        protected override sealed void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (timeToCreate)
            {
                timeToCreate = false;
                if (nextSessionType.HasValue)
                    CreateIfChanged(producerInput.UtcTime, nextSessionType.Value);
                else
                    CreateOutOfContext(producerInput.UtcTime);
            }
            
        }

        private void CreateIfChanged(UtcTime utcTime, HspaSessionTypeValue value)
        {
            // An equal value is not resent while the latest element is in context; after
            // out-of-context it is always sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && value.CompareTo(LatestHspaSessionType.Value) == 0)
                return;

            LatestHspaSessionType = new HspaSessionType(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaSessionType);

        }
        private void CreateOutOfContext(UtcTime utcTime)
        {
            // Only the first out-of-context element after an in-context one is sent, so repeated
            // requests do not produce duplicates.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
            {
                LatestHspaSessionType = new HspaSessionType(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaSessionType);
            }
        }
    }
}
