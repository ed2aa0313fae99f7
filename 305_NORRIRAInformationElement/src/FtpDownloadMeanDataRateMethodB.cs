using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents information element.
    /// </summary>
    public sealed partial class FtpDownloadMeanDataRateMethodB :
        Event<FtpDownloadMeanDataRateMethodB, MultiMethodThroughputValue>
    {
        /// <summary>
        /// Returns text representation of the object.
        /// </summary>
        /// <returns>
        /// Text representation of the object.
        /// </returns>
        public override string ToString()
        {
            // Delegates to the value, which also carries the method B throughput, session identity
            // and time-based flag exposed below. The text and properties come from the same value.
            return Value.ToString();
        }

        #region Properties

        /// <summary>
        /// Gets the throughput method B.
        /// </summary>
        [ExportedProperty]
        public Throughput ThroughputMethodB { get { return Value.ThroughputMethodB; } }

        /// <summary>
        /// Gets the session identity.
        /// </summary>
        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        /// <summary>
        /// Gets time-based measurement status.
        /// </summary>
        [ExportedProperty]
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This is to be used as exported property by design!")]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        #endregion

        /// <summary>
        /// Enables to explicitly cast the host object to contract. This method is to be used exclusively by XmlNetworkRepository class.
        /// </summary>
        /// <returns>
        /// Returns the contract.
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            // Passes this event as host so the value's data produces the contract. The descriptor
            // restores the event through a cast to ComplexEventContract, so the contract type must
            // not change on either side.
            return Value.Data.ToContract(this);
        }
    }
}
