namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    using Duration = NORRIRA.Business.Duration;

    /// <summary>
    /// Information element that describes the eventual time (Method A) it took to establish an IP service.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostIPServiceSetupTimeMethodA : Event<HttpPostIPServiceSetupTimeMethodA, IpServiceSetupTimeValue>
    {
        /// <summary>
        /// Gets eventual time (Method A) it took to establish an IP service.
        /// </summary>
        [ExportedProperty]
        public Duration ServiceSetupTime
        {
            get
            {
                // This shares IpServiceSetupTimeValue with the Method B element, so the element
                // type alone marks this as Method A.
                return this.Value.ServiceSetupTime;
            }
        }

        /// <summary>
        /// Gets the method used to get this value (informative).
        /// </summary>
        [ExportedProperty]
        public KpiMethodValue? Method
        {
            get
            {
                // This is nullable and may carry no method, so callers must handle null. It is
                // taken from the stored data, not from this element's name.
                return this.Value.Method;
            }
        }

        /// <summary>
        /// Gets the HTTP post session identity that uniquely identifies the session.
        /// </summary>
        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                // This identity is exposed by every HTTP post element in this set, and it is what
                // links them to one upload session.
                return this.Value.SessionIdentity;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this measurement is based on time or not.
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
            // This element adds nothing to the text produced by the value.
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
            // The data builds the contract with this element passed in. FromContract in the
            // descriptor casts it back to ComplexEventContract.
            return this.Value.Data.ToContract(this);
        }
    }
}
