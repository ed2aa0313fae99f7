namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    using Throughput = NORRIRA.Business.Throughput;

    /// <summary>
    /// Contains the mean throughput measured as the total amount of bits divided by the TransferTimeMethodA duration. 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostMeanDataRateMethodA : Event<HttpPostMeanDataRateMethodA, MultiMethodThroughputValue>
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
            // Formatting comes wholly from MultiMethodThroughputValue.
            return this.Value.ToString();
        }

        /// <summary>
        /// Gets Method A throughput value.
        /// </summary>
        [ExportedProperty]
        public Throughput ThroughputMethodA
        {
            get
            {
                // The shared MultiMethodThroughputValue also holds a Method B throughput, which
                // HttpPostMeanDataRateMethodB exports. Only Method A is exported here.
                return this.Value.ThroughputMethodA;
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
                // This session key is common to all HTTP post elements, and it matches this rate
                // to the same upload's transfer time.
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
        /// Converts this object to a contract.
        /// </summary>
        /// <returns>
        /// Contract.
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            // This element is handed to the data to build its contract, which the descriptor casts
            // back to ComplexEventContract.
            return this.Value.Data.ToContract(this);
        }
    }
}
