using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents information element.
    /// </summary>
    public sealed partial class FtpUploadServiceNotAccessibleMethodA : Event<FtpUploadServiceNotAccessibleMethodA, NotReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Text representation of the information element.
        /// </summary>
        /// <returns>Formatted string value.</returns>
        public override string ToString()
        {
            // Delegates to the value, so the text shows the same data that the trigger, session
            // identity and time-based flag below read from it. Nothing is cached here; every call
            // reflects the current value.
            return Value.ToString();
        }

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

        /// <summary>
        /// Enables to explicitly cast the host object to contract. This method is to be used exclusively by XmlNetworkRepository class.
        /// </summary>
        /// <returns>
        /// Returns the contract.
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            // Passes this event as host so the contract is built from the value's data. The
            // descriptor rebuilds the event by casting the stored contract to
            // ComplexEventContract, so both sides must agree on that type.
            return Value.Data.ToContract(this);
        }
    }
}
