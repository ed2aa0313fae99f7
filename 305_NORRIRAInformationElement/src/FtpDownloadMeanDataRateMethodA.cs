namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Represents a FTP download mean data rate according to method A (Run-time) event - information element.
    /// </summary>
    public sealed partial class FtpDownloadMeanDataRateMethodA
                       : Event<FtpDownloadMeanDataRateMethodA, MultiMethodThroughputValue>
    {
        /// <summary>
        /// Creates a textual representation of the information.
        /// </summary>
        public override string ToString()
        {
            // Text comes from the value alone, so equal values give equal text.
            return this.Value.ToString();
        }

        /// <summary>
        /// Gets the sampled mean throughput.
        /// </summary>
        [ExportedProperty]
        public Throughput ThroughputMethodA
        {
            // Only the method A throughput is exported from the value.
            get { return this.Value.ThroughputMethodA; }
        }

        /// <summary>
        /// Gets the reference to the TCP session.
        /// </summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get { return this.Value.SessionIdentity; }
        }

        /// <summary>
        /// Gets the flag if the measurement originates from a time based measurement.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            // A non-nullable Boolean, so every exported event carries either true or false.
            get { return this.Value.IsTimeBasedMeasurement; }
        }

        /// <summary>
        /// Converts the information element to the equivalent contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The element hands itself to its data's conversion. The descriptor casts the result
            // back to ComplexEventContract, so both sides must agree on that type.
            return this.Value.Data.ToContract(this);
        }
    }
}
