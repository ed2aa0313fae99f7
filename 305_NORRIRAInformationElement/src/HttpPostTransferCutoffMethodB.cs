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
    /// The reason the HttpPost has ended according to Method B.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostTransferCutoffMethodB : Event<HttpPostTransferCutoffMethodB, ReceivedTriggerAndSessionIdentity>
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
            // The string is produced by ReceivedTriggerAndSessionIdentity alone.
            return this.Value.ToString();
        }

        /// <summary>
        /// Gets the received trigger.
        /// </summary>
        [ExportedProperty]
        public ReceivedTrigger ReceivedTrigger
        {
            get
            {
                // Method A and Method B cutoff elements share ReceivedTriggerAndSessionIdentity,
                // so the element type alone says which method ended the session.
                return this.Value.ReceivedTrigger;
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
                // This holds the same session key as the other HTTP post elements, for joining the
                // cutoff to the rest of the session.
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
            // The contract is built by the data with this element supplied. The descriptor casts
            // it back to ComplexEventContract.
            return this.Value.Data.ToContract(this);
        }
    }
}
