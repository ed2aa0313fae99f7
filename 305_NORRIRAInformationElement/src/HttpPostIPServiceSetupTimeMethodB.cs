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
    /// Information element that describes the eventual time (Method B) it took to establish an IP service.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostIPServiceSetupTimeMethodB : Event<HttpPostIPServiceSetupTimeMethodB, IpServiceSetupTimeValue>
    {
        /// <summary>
        /// Gets eventual time (Method B) it took to establish an IP service.
        /// </summary>
        [ExportedProperty]
        public Duration ServiceSetupTime
        {
            get
            {
                // Method A and Method B setup times share IpServiceSetupTimeValue, so only the
                // element type tells the two apart, not this property.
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
                // This is nullable, so readers must allow for a value that carries no method. It
                // is read from the data as stored, whatever this element's name says.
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
                // Every HTTP post element in this set exposes this identity, so it is the key for
                // matching one session's setup time, cutoff, transfer time and rate.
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
            // The text comes wholly from the value, and this element adds nothing to it.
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
            // Passing this element lets the data build its contract. The descriptor's FromContract
            // casts the result back to ComplexEventContract, so both sides must stay in step.
            return this.Value.Data.ToContract(this);
        }
    }
}
