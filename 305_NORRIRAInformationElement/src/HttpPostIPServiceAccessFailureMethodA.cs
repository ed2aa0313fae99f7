namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Information element that contains the reason that an HTTP post did not receive its final trigger.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostIPServiceAccessFailureMethodA : Event<HttpPostIPServiceAccessFailureMethodA, NotReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Gets the eventual reason that an HTTP post did not receive its final trigger.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            get
            {
                // This is a NotReceivedTrigger, the trigger that never arrived. It is not the
                // ReceivedTrigger carried by the cutoff elements.
                return this.Value.NotReceivedTrigger;
            }
        }

        /// <summary>
        /// Gets the HTTP post session identify that uniquely identifies the session.
        /// </summary>
        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                // This is the same session key the other HTTP post elements expose, so a failure
                // can be matched to its session.
                return this.Value.SessionIdentity;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this measurement is time based or not.
        /// </summary>
        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get
            {
                return this.Value.IsTimeBasedMeasurement;
            }
        }

        /// <summary>
        /// Information element formatted as a string.
        /// </summary>
        /// <returns>
        /// Information element formatted as a string.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers", Justification = "Reviewed. Suppression is OK here.")]
        public override string ToString()
        {
            // The text comes entirely from NotReceivedTriggerAndSessionIdentity.
            return this.Value.ToString();
        }

        /// <summary>
        /// Converts this object to a contract.
        /// </summary>
        /// <returns>
        /// Contract.
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            // The data builds the contract from this element. The descriptor later casts it back
            // to ComplexEventContract, so the two must agree.
            return this.Value.Data.ToContract(this);
        }
    }
}
