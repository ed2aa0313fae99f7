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
    public sealed partial class FtpUploadSetupTimeMethodA : Event<FtpUploadSetupTimeMethodA, MultiMethodDurationValue>
    {
        /// <summary>
        /// Returns text representation of the object.
        /// </summary>
        /// <returns>
        /// Text representation of the object.
        /// </returns>
        public override string ToString()
        {
            // Delegates to the value, which also carries the method A duration, session identity
            // and time-based flag exposed below. The text always matches those properties.
            return Value.ToString();
        }

        /// <summary>
        /// Gets the duration method a.
        /// </summary>
        [ExportedProperty]
        public Duration DurationMethodA { get { return Value.DurationMethodA; } }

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
            // Passes this event to the value's data as host so it produces the contract. The
            // descriptor recreates the event from a ComplexEventContract, so whatever is written
            // here must survive that cast.
            return Value.Data.ToContract(this);
        }
    }
}
