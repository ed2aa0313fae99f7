using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents information element.
    /// </summary>
    public sealed partial class FtpDownloadIPServiceSetupTimeMethodB : Event<FtpDownloadIPServiceSetupTimeMethodB, IpServiceSetupTimeValue>
    {
        /// <summary>
        /// Returns text representation of the object.
        /// </summary>
        /// <returns>
        /// Text representation of the object.
        /// </returns>
        public override string ToString()
        {
            // Delegates to the value, which also holds the setup duration, the KPI method and the
            // session data below. Method is nullable, so a consumer reading it must handle the
            // case where no method is set.
            return Value.ToString();
        }

        #region Properties

        /// <summary>
        /// Gets the service setup time.
        /// </summary>
        [ExportedProperty]
        public Duration ServiceSetupTime { get { return Value.ServiceSetupTime; } }

        /// <summary>
        /// Gets the KPI method.
        /// </summary>
        [ExportedProperty]
        public KpiMethodValue? Method { get { return Value.Method; } }

        /// <summary>
        /// Gets the session identity.
        /// </summary>
        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        /// <summary>
        /// Gets time-based measurement status.
        /// </summary>
        [ExportedProperty]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        #endregion
    }
}
