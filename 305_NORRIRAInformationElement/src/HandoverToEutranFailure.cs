namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Event containing handover to eutran information element
    /// </summary>
    public sealed partial class HandoverToEutranFailure : Event<HandoverToEutranFailure, NORRIRA.Refinement.Utility.Event.Handover.IntersystemHandoverFailureInformation>
    {
        /// <summary>
        /// Source radio technology defining handover direction
        /// </summary>
        [ExportedProperty] 
        public RadioTechnology SourceTechnology
        {
            get
            {
                // This is not nullable, so every failure reports some source technology. That
                // value may be RadioTechnology.Undefined.
                return this.Value.SourceRadioTechnology;
            }
        }

        /// <summary>
        /// Converts into a string
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // The printed text comes only from the failure information. The exported
            // SourceTechnology is not added to it.
            return this.Value.ToString();
        }

        /// <summary>
        /// Converts the event into a contract
        /// </summary>
        /// <returns>The contract created</returns>
        protected override InformationElementContract ToContract()
        {
            // Value.Data builds the contract and receives this event.
            // HandoverToEutranFailureDescriptor.FromContract casts the contract back to
            // ComplexEventContract, so a contract of any other type would throw there.
            return this.Value.Data.ToContract(this);
        }
    }
}
