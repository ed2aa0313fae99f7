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
    /// Contains the mean throughput measured as the total amount of acknowledged bits divided by the TransferTimeMethodB duration. 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostMeanDataRateMethodB : Event<HttpPostMeanDataRateMethodB, MultiMethodThroughputValue>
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
            // Formatting is left entirely to the value, so two elements with equal values print
            // the same text.
            return this.Value.ToString();
        }

        /// <summary>
        /// Gets Method B throughput value.
        /// </summary>
        [ExportedProperty]
        public Throughput ThroughputMethodB
        {
            get
            {
                // MultiMethodThroughputValue also holds a Method A throughput, which
                // HttpPostMeanDataRateMethodA exports. Only the Method B figure is exported here.
                return this.Value.ThroughputMethodB;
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
                // This is the shared session key, used to pair this rate with the transfer time
                // and other elements of the same upload.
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
            // The data builds the contract with this element passed in. The descriptor expects to
            // get a ComplexEventContract back.
            return this.Value.Data.ToContract(this);
        }
    }
}
