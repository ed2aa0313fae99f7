namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;

    /// <summary>
    /// FTP server command information with session and data service type.
    /// </summary>
    public sealed class FtpServiceCommandWithDataServiceTypeAndSessionIdentity : BusinessEntity<FtpServiceCommandWithDataServiceTypeAndSessionIdentity>
    {
        #region Constructors

        /// <summary>
        /// Constructs a new instance .
        /// </summary>
        /// <param name="serviceType">Data service type.</param>
        /// <param name="sessionIdentity">Session identity.</param>
        /// <param name="ftpServiceCmd">FTP server command.</param>
        public FtpServiceCommandWithDataServiceTypeAndSessionIdentity(
            DataServiceType serviceType,
            int sessionIdentity,
            FtpServiceCommandValue ftpServiceCmd)
        {
            this.serviceType = serviceType;
            this.sessionIdentity = sessionIdentity;
            this.ftpServiceCmd = ftpServiceCmd;
        }

         /// <summary>
        /// Constructs a new instance .
        /// </summary>
        /// <param name="contract">Data contract.</param>
        public FtpServiceCommandWithDataServiceTypeAndSessionIdentity(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            this.serviceType = data.GetEnumValue<DataServiceType>(ServiceTypeKey, DataServiceType.None);
            this.sessionIdentity = data.GetInt32(SessionIdentityKey, 0);
            this.ftpServiceCmd = data.GetEnumValue<FtpServiceCommandValue>(FtpServiceCmdKey, FtpServiceCommandValue.None);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Contract representation of data.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();
                data.Add<int>(SessionIdentityKey, this.SessionIdentity);
                data.Add<DataServiceType>(ServiceTypeKey, this.ServiceType);
                data.Add<FtpServiceCommandValue>(FtpServiceCmdKey, this.FtpServiceCmd);
                return data;
            }
        }

        /// <summary>
        /// string representation of this instance.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Session Identity: ");
            sb.AppendLine(this.sessionIdentity.ToString(CultureInfo.InvariantCulture));

            sb.Append("Service type: ");
            sb.AppendLine(this.serviceType.StringValue());


            sb.Append("FTP server command: ");
            sb.AppendLine(this.ftpServiceCmd.StringValue());

            return sb.ToString();
        }


        /// <summary>
        /// Session identity.
        /// </summary>
        public int SessionIdentity
        {
            get
            {
                return sessionIdentity;
            }
        }

        /// <summary>
        /// Data service type to which this data tansfered value relates to.
        /// </summary>
        public DataServiceType ServiceType
        {
            get
            {
                return serviceType;
            }
        }

        /// <summary>
        /// FTP server command.
        /// </summary>
        public FtpServiceCommandValue FtpServiceCmd
        {
            get
            {
                return ftpServiceCmd;
            }
        }

        #endregion

        #region Method overrides

        /// <summary>
        /// Provides the hash code for this instance.
        /// </summary>
        /// <returns>Integer presentation usable for hash coding purposes.</returns>
        public override int GetHashCode()
        {
            return serviceType.GetHashCode() ^ sessionIdentity.GetHashCode() ^ ftpServiceCmd.GetHashCode();
        }

        /// <summary>
        /// Compares this instance to the other.
        /// </summary>
        /// <param name="other">Other instance.</param>
        /// <returns>Negative value if this instance is less then other. Zero if this equals other.
        /// Positive value if this instance is greater than other
        /// </returns>
        protected override int OnCompareTo(FtpServiceCommandWithDataServiceTypeAndSessionIdentity other)
        {
            return ChainedCompareTo(
                () => serviceType.CompareTo(other.serviceType),
                () => sessionIdentity.CompareTo(other.sessionIdentity),
                () => ftpServiceCmd.CompareTo(other.ftpServiceCmd));
        }

        #endregion

        #region Private constants

        /// <summary>
        /// Contract session identity key.
        /// </summary>
        private const string SessionIdentityKey = "SessionIdentity";

        /// <summary>
        /// Service types  contract key.
        /// </summary>
        private const string ServiceTypeKey = "ServiceType";

        /// <summary>
        /// Ftp Service Command contract key.
        /// </summary>
        private const string FtpServiceCmdKey = "FtpServiceCmd";
        #endregion

        #region Private data members

        /// <summary>
        /// See class description.
        /// </summary>
        private readonly DataServiceType serviceType;

        /// <summary>
        /// See class description.
        /// </summary>
        private readonly int sessionIdentity;

        /// <summary>
        /// See class description.
        /// </summary>
        private readonly FtpServiceCommandValue ftpServiceCmd;

        #endregion
    }

    public static class ExtendsFtpServiceCommandValue
    {

        private static readonly Dictionary<FtpServiceCommandValue, string> FtpServiceCommandValueStrings = new Dictionary<FtpServiceCommandValue, string>()
        {
            { FtpServiceCommandValue.None, "None" },
            { FtpServiceCommandValue.Retr, "RETR" },
            { FtpServiceCommandValue.Stor, "STOR" }
        };
        public static string StringValue(this FtpServiceCommandValue value)
        {
            string retVal;
            FtpServiceCommandValueStrings.TryGetValue(value, out retVal);
            if (retVal == null)
            {
                retVal = string.Empty;
            }

            return retVal;
        }
    }
}
