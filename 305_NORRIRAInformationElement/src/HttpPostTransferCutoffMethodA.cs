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
    /// The reason the HttpPost has ended according to Method A.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostTransferCutoffMethodA : Event<HttpPostTransferCutoffMethodA, ReceivedTriggerAndSessionIdentity>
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
            // The string comes from ReceivedTriggerAndSessionIdentity alone.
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
                // The Method B cutoff element uses the same value type, so only the element type
                // marks this trigger as Method A.
                return this.Value.ReceivedTrigger;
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
                // This is the session key shared with the other HTTP post elements, for joining
                // this cutoff to its session.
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
            // The data builds the contract from this element, and the descriptor expects a
            // ComplexEventContract back.
            return this.Value.Data.ToContract(this);
        }
    }
}
