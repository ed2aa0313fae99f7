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
    public sealed partial class FtpDownloadDataTransferCutoffMethodB : 
        Event<FtpDownloadDataTransferCutoffMethodB, ReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Returns text representation of the object.
        /// </summary>
        /// <returns>
        /// Text representation of the object.
        /// </returns>
        public override string ToString()
        {
            // Delegates to the value, which also supplies the received trigger, session identity
            // and time-based flag exposed below. Each read goes to the value, so the text and
            // properties stay consistent.
            return Value.ToString();
        }

        #region Properties

        /// <summary>
        /// Gets the ReceivedTrigger enumeration value.
        /// </summary>
        [ExportedProperty]
        public ReceivedTrigger ReceivedTrigger { get { return Value.ReceivedTrigger; } }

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
            // Hands this event to the value's data as host to build the stored contract. The
            // descriptor restores the event by casting that contract to ComplexEventContract, so
            // the two must stay in step.
            return Value.Data.ToContract(this);
        }
    }
}
