/*
 * Holds the immutable end-of-streaming result: service status, session identity, file size and two
 * optional limitation strings. It can be built directly or from a ComplexEventContract, and its
 * Data property writes the same five keys back, so the key constants tie both directions together.
 * Hashing, ordering and the tab-separated text form all use the same five fields.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.InformationElement
{
    public sealed class StreamingEndValue
        : BusinessEntity<StreamingEndValue>
    {
        /// <summary>
        /// The contract constructor and Data share these keys, so renaming one stops data written
        /// under the old key from being read back.
        /// </summary>
        private const string ServiceStatusKey = "ServiceStatus";
        private const string SessionIdentityKey = "SessionIdentity";
        private const string FileSizeKey = "FileSize";
        private const string LimitationKey = "Limitation";
        private const string LimitationCauseKey = "LimitationCause";
        private readonly ServiceStatus serviceStatus;
        private readonly int sessionIdentity;
        private readonly FileSize fileSize;
        private readonly string limitation;
        private readonly string limitationCause;

        public override int GetHashCode()
        {
            // Null limitation strings are hashed as empty strings, so GetHashCode does not throw
            // on them; null and empty therefore hash alike.
            return ServiceStatus.GetHashCode() ^ SessionIdentity.GetHashCode() ^ FileSize.GetHashCode() ^ (Limitation ?? string.Empty).GetHashCode() ^ (LimitationCause ?? string.Empty).GetHashCode();
        }

        protected override int OnCompareTo(StreamingEndValue other)
        {
            // Any instance sorts after null.
            if ((object)other == null)
            {
                return 1;
            }
            // Compares service status first, then session, file size, limitation and limitation
            // cause. Strings use ordinal comparison, in which null ranks before any string.
            return BusinessEntity.ChainedCompareTo(
                () => ((IComparable)ServiceStatus).CompareTo(other.ServiceStatus),
                () => SessionIdentity.CompareTo(other.SessionIdentity),
                () => FileSize.CompareTo(other.FileSize),
                () => string.Compare(Limitation, other.Limitation, StringComparison.Ordinal),
                () => string.Compare(LimitationCause, other.LimitationCause, StringComparison.Ordinal));
        }

        /// <summary>
        /// Limitation and cause default to null, which ToString omits and hashing treats as empty.
        /// </summary>
        public StreamingEndValue(ServiceStatus serviceStatus, int sessionIdentity, FileSize fileSize, string limitation = null, string limitationCause = null)
        {
            this.serviceStatus = serviceStatus;
            this.sessionIdentity = sessionIdentity;
            this.fileSize = fileSize;
            this.limitation = limitation;
            this.limitationCause = limitationCause;
        }

        /// <summary>
        /// Missing keys fall back to default(ServiceStatus) and session 0; file size and the
        /// limitation strings come from the data's own getters.
        /// </summary>
        public StreamingEndValue(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            serviceStatus = data.GetEnumValue(ServiceStatusKey, default(ServiceStatus));
            sessionIdentity = data.GetInt32(SessionIdentityKey, 0);
            fileSize = data.GetFileSize(FileSizeKey);
            limitation = data.GetString(LimitationKey);
            limitationCause = data.GetString(LimitationCauseKey);
        }

        public ComplexEventData Data
        {
            get
            {
                // A new ComplexEventData is built on every read, so changes to the returned object
                // do not affect this instance.
                var data = new ComplexEventData();
                data.Add(ServiceStatusKey, ServiceStatus);
                data.Add(SessionIdentityKey, SessionIdentity);
                data.Add(FileSizeKey, FileSize);
                data.Add(LimitationKey, Limitation);
                data.Add(LimitationCauseKey, LimitationCause);
                return data;
            }
        }

        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            // Each line is a label, a tab and the value, for example SessionIdentity, a tab, then
            // 42.
            stringBuilder.Append("Streaming Final\t");
            stringBuilder.AppendLine(ServiceStatus.ToDisplayName());
            stringBuilder.Append("SessionIdentity\t");
            stringBuilder.AppendLine(SessionIdentity.ToString(CultureInfo.InvariantCulture));
            // File size appears in kilobytes and only when it differs from FileSize.InvalidValue;
            // null or empty limitation lines are left out.
            if (FileSize != NORRIRA.Business.FileSize.InvalidValue)
            {
                stringBuilder.Append("FileSize\t");
                stringBuilder.AppendLine(FileSize.ToDouble(NORRIRA.DataModel.Unit.Kilobyte).ToString());
            }
            if (!string.IsNullOrEmpty(Limitation))
            {
                stringBuilder.Append("Limitation\t");
                stringBuilder.AppendLine(Limitation);
            }
            if (!string.IsNullOrEmpty(LimitationCause))
            {
                stringBuilder.Append("LimitationCause\t");
                stringBuilder.AppendLine(LimitationCause);
            }
            return stringBuilder.ToString();
        }

        public ServiceStatus ServiceStatus
        {
            get { return serviceStatus; }
        }

        public int SessionIdentity
        {
            get { return sessionIdentity; }
        }

        public FileSize FileSize
        {
            get { return fileSize; }
        }

        public string Limitation
        {
            get { return limitation; }
        }

        public string LimitationCause
        {
            get { return limitationCause; }
        }
    }
}
