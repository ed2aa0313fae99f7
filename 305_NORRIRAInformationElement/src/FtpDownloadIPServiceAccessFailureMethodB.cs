using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents information element.
    /// </summary>
    public sealed partial class FtpDownloadIPServiceAccessFailureMethodB : 
        Event<FtpDownloadIPServiceAccessFailureMethodB, NotReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Returns text representation of the object.
        /// </summary>
        /// <returns>
        /// Text representation of the object.
        /// </returns>
        public override string ToString()
        {
            // Delegates to the value, which also supplies the not-received trigger, session
            // identity and time-based flag exposed below. The properties read the value on each
            // call.
            return Value.ToString();
        }

        #region Properties

        /// <summary>
        /// Gets the NotReceivedTrigger enumeration value.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger { get { return Value.NotReceivedTrigger; } }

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
            // Passes this event as host so the contract comes from the value's data. The
            // descriptor rebuilds the event only from a ComplexEventContract, so the stored form
            // must keep that type.
            return Value.Data.ToContract(this);
        }
    }
}
