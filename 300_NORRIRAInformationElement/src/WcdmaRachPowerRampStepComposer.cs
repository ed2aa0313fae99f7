namespace NORRIRA.InformationElement {
    using System;
    
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    
    /// <summary>
    /// Information element composer
    /// </summary>
    [ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaRachPowerRampStep)]
    public abstract class WcdmaRachPowerRampStepComposer : Composer {
        /// <summary>
        /// Create a new information element if the value has changed or the latest information element is out of context.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, short value) {
            // A new element is sent when there is no in-context latest element or when the value
            // differs. An unchanged value while in context sends nothing. The null check runs
            // first, so Value is only read on an existing element.
            if ((NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaRachPowerRampStep) == false) || (this.LatestWcdmaRachPowerRampStep.Value.CompareTo(value) != 0)) {
                this.LatestWcdmaRachPowerRampStep = new WcdmaRachPowerRampStep(utcTime, this.ProviderInstanceIdentity, value);
				Send(LatestWcdmaRachPowerRampStep);
            }
        }
        
        /// <summary>
        /// Create a new out-of-context information element if the latest one is still in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime) {
            // The element built without a value is sent only while the latest element is in
            // context. A composer that never created one is null here and sends nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaRachPowerRampStep)) {
                this.LatestWcdmaRachPowerRampStep = new WcdmaRachPowerRampStep(utcTime, this.ProviderInstanceIdentity);
				Send(LatestWcdmaRachPowerRampStep);
            }
        }
        
        /// <summary>
        /// Remembers the latest information element that was sent to the actual channel so that
        /// we can check if the value has changed since last time or not.
        /// </summary>
        protected WcdmaRachPowerRampStep LatestWcdmaRachPowerRampStep {
            // Only this class assigns it; subclasses can read it.
            get; private set;
        }
    }
}
