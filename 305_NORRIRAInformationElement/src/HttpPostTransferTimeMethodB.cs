namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    using Duration = NORRIRA.Business.Duration;

    /// <summary>
    /// Contains the data transfer time (Method B).
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostTransferTimeMethodB : Event<HttpPostTransferTimeMethodB, MultiMethodDurationValue>
    {
        /// <summary>
        /// Information element formatted as a string.
        /// </summary>
        /// <returns>
        /// Information element formatted as a string.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers", Justification = "Reviewed. Suppression is OK here.")]
        public override string ToString()
        {
            // Formatting is delegated wholly to MultiMethodDurationValue.
            return this.Value.ToString();
        }

        /// <summary>
        /// Gets Method B duration.
        /// </summary>
        [ExportedProperty]
        public Duration DurationMethodB
        {
            get
            {
                // Only the Method B duration of the shared MultiMethodDurationValue is exported
                // here.
                return this.Value.DurationMethodB;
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
                // This is the session key shared by all HTTP post elements, used to line this
                // duration up with the same session's rate and cutoff.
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
        /// Converts this object to a contract.
        /// </summary>
        /// <returns>
        /// Contract.
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            // This element is handed to the data to build its contract. The descriptor's cast back
            // to ComplexEventContract depends on that type.
            return this.Value.Data.ToContract(this);
        }
    }
}
