namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Contract;

    /// <summary>
    /// Represents a combined information element for tuples of file size, session identity
    /// and service status.
    /// </summary>
    public class FileSizeAndSessionIdentity : BusinessEntity<FileSizeAndSessionIdentity>
    {
        #region Constant Strings

        /// <summary>
        /// Contract data key for the service status.
        /// </summary>
        private const string ServiceStatusKey = "ServiceStatus";

        /// <summary>
        /// Contract data key for the file size.
        /// </summary>
        private const string FileSizeKey = "FileSize";

        /// <summary>
        /// Contract data key for the session identity.
        /// </summary>
        private const string SessionIdentityKey = "SessionIdentity";

        /// <summary>
        /// Contract data key for the fixed duration.
        /// </summary>
        private const string FixedDurationKey = "FixedDuration";

        /// <summary>
        /// Contract data key for the IsTimeBasedMeasurement Key.
        /// </summary>
        private const string IsTimeBasedMeasurementKey = "IsTimeBasedMeasurementKey";

        #endregion

        #region Private Fields

        /// <summary>
        /// The service status.
        /// </summary>
        private readonly ServiceStatus serviceStatus;

        /// <summary>
        /// The file size measured in bytes.
        /// </summary>
        private readonly FileSize fileSize;

        /// <summary>
        /// The session identity.
        /// </summary>
        private readonly int sessionIdentity;

        /// <summary>
        /// The fixed duration of the file access. Default is the empty value.
        /// </summary>
        private readonly Duration fixedDuration;

        #endregion

        #region Object Overrides

        /// <summary>
        /// Overrides the base hash-code.
        /// </summary>
        /// <returns>
        /// A hash-code that will identify this unique value.
        /// </returns>
        public override int GetHashCode()
        {
            return this.ServiceStatus.GetHashCode()
                ^ this.FileSize.GetHashCode()
                ^ this.SessionIdentity.GetHashCode()
                ^ this.FixedDuration.GetHashCode()
                ^ this.IsTimeBasedMeasurement.GetHashCode();
        }

        /// <summary>
        /// Compares this instance to another (assumed successfully cast) business entity.
        /// </summary>
        /// <param name="other">
        /// The other (assumed successfully cast) business entity to compare to the current business entity.
        /// </param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the comparands.  
        /// The return value has the following meanings: the value less than zero this instance is less than the other parameter.
        /// Zero this instance is equal to the other parameter. Greater than zero this instance is greater than the other parameter.
        /// </returns>
        protected override int OnCompareTo(FileSizeAndSessionIdentity other)
        {
            if (other == null)
            {
                return 1;
            }
            return BusinessEntity.ChainedCompareTo(
                () => this.ServiceStatus.CompareTo(other.ServiceStatus),
                () => this.FileSize.CompareTo(other.FileSize),
                () => this.SessionIdentity.CompareTo(other.SessionIdentity),
                () => this.FixedDuration.CompareTo(other.FixedDuration),
                () => this.IsTimeBasedMeasurement.CompareTo(other.IsTimeBasedMeasurement));
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FileSizeAndSessionIdentity"/> class. 
        /// </summary>
        /// <param name="serviceStatus">
        /// The service status.
        /// </param>
        /// <param name="fileSize">
        /// The file size.
        /// </param>
        /// <param name="sessionIdentity">
        /// The session identity.
        /// </param>
        /// <param name="fixedDuration">
        /// The fixed Duration. If null then it is assumed that the value is defaulted,
        /// which shall be InvalidValue (no timing measurement was taken).
        /// </param>
        public FileSizeAndSessionIdentity(ServiceStatus serviceStatus, FileSize fileSize, int sessionIdentity, Duration fixedDuration = null)
        {
            this.serviceStatus = serviceStatus;
            this.fileSize = fileSize ?? FileSize.InvalidValue;
            this.sessionIdentity = sessionIdentity;
            this.fixedDuration = fixedDuration ?? Duration.InvalidValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileSizeAndSessionIdentity"/> class using a contract for initialization.
        /// </summary>
        /// <param name="contract">
        /// The contract object used for initializing the current instance.
        /// </param>
        public FileSizeAndSessionIdentity(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;

            this.serviceStatus = data.GetEnumValue<ServiceStatus>(ServiceStatusKey, default(ServiceStatus));
            this.fileSize = data.GetFileSize(FileSizeKey);
            this.sessionIdentity = data.GetInt32(SessionIdentityKey, 0);
            this.fixedDuration = data.GetDuration(FixedDurationKey);
        }

        #endregion

        #region Object overrides

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns> A string that represents the current object. </returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Service Access Failure");
            builder.AppendLine(this.ServiceStatus.ToDisplayName());
            builder.Append("Session Identity: ");
            builder.AppendLine(this.SessionIdentity.ToString(CultureInfo.InvariantCulture));

            if (this.FixedDuration.IsValid)
            {
                builder.Append("Fixed Duration");
                builder.AppendLine(string.Format(CultureInfo.InvariantCulture, " / {0}", this.FixedDuration.ToString(NORRIRA.DataModel.Unit.Second, 1)));
            }

            builder.Append("Fixed Window Duration: ");
            builder.AppendLine(string.Format(CultureInfo.InvariantCulture, this.fixedDuration.IsValid ? "Yes" : "No"));

            return builder.ToString();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets this information element as a contract.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();
                data.Add(ServiceStatusKey, this.ServiceStatus);
                data.Add(FileSizeKey, this.FileSize);
                data.Add(SessionIdentityKey, this.SessionIdentity);
                data.Add(FixedDurationKey, this.FixedDuration);
                data.Add(IsTimeBasedMeasurementKey, this.IsTimeBasedMeasurement);
                return data;
            }
        }

        /// <summary>
        /// Gets the file size in bytes.
        /// </summary>
        public FileSize FileSize
        {
            get
            {
                return this.fileSize;
            }
        }

        /// <summary>
        /// Gets the service status.
        /// </summary>
        public ServiceStatus ServiceStatus
        {
            get
            {
                return this.serviceStatus;
            }
        }

        /// <summary>
        /// Gets the session identity.
        /// </summary>
        public int SessionIdentity
        {
            get
            {
                return this.sessionIdentity;
            }
        }

        /// <summary>
        /// Gets the fixed duration of the HTTP file access.
        /// </summary>
        public Duration FixedDuration
        {
            get
            {
                return this.fixedDuration;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the measurement is time based.
        /// </summary>
        public bool IsTimeBasedMeasurement
        {
            get
            {
                return this.fixedDuration.IsValid;
            }
        }

        #endregion
    }
}
