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
    public sealed partial class FtpDownloadSetupTimeMethodB
        : Event<FtpDownloadSetupTimeMethodB, MultiMethodDurationValue>
    {
        /// <summary>
        /// Returns text representation of the object.
        /// </summary>
        /// <returns>
        /// Text representation of the object.
        /// </returns>
        public override string ToString()
        {
            // Delegates to the value, which also carries the method B duration, session identity
            // and time-based flag exposed below. Nothing is cached, so each call reflects the
            // current value.
            return Value.ToString();
        }

        #region Properties

        /// <summary>
        /// Gets the duration method B.
        /// </summary>
        [ExportedProperty]
        public Duration DurationMethodB { get { return Value.DurationMethodB; } }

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
            // Passes this event as host so the value's data builds the contract. Reloading casts
            // that contract to ComplexEventContract in the descriptor, so the contract type must
            // stay the same.
            return Value.Data.ToContract(this);
        }
    }
}
