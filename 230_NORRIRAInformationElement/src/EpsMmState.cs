/*
 * Defines the EPS MM state information element and an abstract composer that emits it. Derived
 * composers only record a request through SetValueIfChanged or SetValueOutOfContext. The final
 * compose step then acts on that request once. It skips a value equal to the last in-context
 * element, and it skips an out-of-context element when the last one is missing or already out of
 * context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System;
    using NORRIRA.Domain.Refinement.Contract;

    public sealed partial class EpsMmState : InformationElement<EpsMmState, EpsMmStateValue>
    {
        #region IInformationElement Members

        /// <summary>
        /// An element that is not valid for the key and unit gives an empty string; otherwise the
        /// text for the enumeration value is returned.
        /// </summary>
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
			if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value.StringValue();
        }
        #endregion
    }

    [ComposerDependencyAttribute(MessageIdentity.EpsServingCell)]
    [ComposesInformationElement(InformationElementIdentity.EpsMmState)]
    public abstract class EpsMmStateComposer : Composer
    {
        /// <summary>
        /// Either setter sets this pending flag and OnFinalCompose2 clears it; while it is false, a
        /// final compose sends nothing.
        /// </summary>
        private bool timeToCreate = false;
        /// <summary>
        /// Null marks the pending request as out of context. A later setter call before the final
        /// compose overwrites an earlier one, so only the last request in a round is acted on.
        /// </summary>
        private EpsMmStateValue? currentValue = null;
        private EpsMmState latestEpsMmState;

        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            if (timeToCreate)
            {
                // The flag is cleared first, so the same request is not handled again on the next
                // final compose unless a setter runs in between.
                timeToCreate = false;
                // Only create and send if a new value has been set
                if (currentValue.HasValue)
                {
                    CreateIfChanged(producerInput.UtcTime, currentValue.Value);
                }
                else
                {
                    // No value is available, create and send an out of context information element
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected EpsMmState LatestEpsMmState
        {
            get
            {
                return latestEpsMmState;
            }
            private set
            {
                this.latestEpsMmState = value;
            }
        }

        protected void SetValueIfChanged(EpsMmStateValue value)
        {
            currentValue = value;
            timeToCreate = true;
        }

        protected void SetValueOutOfContext()
        {
            currentValue = null;
            timeToCreate = true;
        }

        private void CreateIfChanged(UtcTime utcTime, EpsMmStateValue value)
        {
            // Example: the last element is in context with value X and X arrives again, so they
            // compare equal and nothing is sent. A null or out-of-context last element always
            // leads to a new element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMmState) && LatestEpsMmState.Value.CompareTo(value) == 0)
            {
                // Do not create new IE
                return;
            }
            this.LatestEpsMmState = new EpsMmState(utcTime, this.ProviderInstanceIdentity, value);
            Send(this.LatestEpsMmState);
        }

        private void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMmState))
            {
                // Create new out of context IE
                this.LatestEpsMmState = new EpsMmState(utcTime, this.ProviderInstanceIdentity);
                Send(this.LatestEpsMmState);
            }
        }
    }
}
