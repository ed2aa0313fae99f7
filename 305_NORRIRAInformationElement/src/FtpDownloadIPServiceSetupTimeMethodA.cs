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
    /// Representation of a FTP download IP Service Setup Time - Method A (Run-time) event - information element.
    /// </summary>
    public sealed partial class FtpDownloadIPServiceSetupTimeMethodA
                       : Event<FtpDownloadIPServiceSetupTimeMethodA, IpServiceSetupTimeValue>
    {
        /// <summary>
        /// Creates a textual representation of the information.
        /// </summary>
        public override string ToString()
        {
            // This class declares no ToContract override, unlike its sibling events, so conversion
            // to a contract is whatever the base Event provides.
            return this.Value.ToString();
        }

        /// <summary>
        /// Method A service setup time sample.
        /// </summary>
        [ExportedProperty]
        public Duration ServiceSetupTime
        {
            get { return this.Value.ServiceSetupTime; }
        }

        /// <summary>
        /// Method A identification.
        /// </summary>
        [ExportedProperty]
        public KpiMethodValue? Method
        {
            // Nullable, so the exported method can be empty. Readers of the export must accept a
            // missing value.
            get { return this.Value.Method; }
        }

        /// <summary>
        /// Reference to TCP session.
        /// </summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            // Read from the value on every access; nothing is cached on the element.
            get { return this.Value.SessionIdentity; }
        }

        /// <summary>
        /// Flag indicating if event originates from temporal based measurement mode.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get { return this.Value.IsTimeBasedMeasurement; }
        }
    }
}
