namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Contract;
    using System.Text;
    using System.Globalization;

    /// <summary>
    /// The AnswerEndInformation contains state and statistics of the end of answer of a call.
    /// </summary>
    [Serializable]
    public class AnswerEndInformation : BusinessEntity<AnswerEndInformation>
    {
        /// <summary>
        /// Encapsulates the call index.
        /// </summary>
        private int callIndex;

        /// <summary>
        /// Encapsulates the service status.
        /// </summary>
        private ServiceStatus serviceStatus;

        /// <summary>
        /// The ServiceStatus key.
        /// </summary>
        private const string ServiceStatusKey = "ServiceStatus";

        /// <summary>
        /// The CallIndex key.
        /// </summary>
        private const string CallIndexKey = "CallIndex";

        /// <summary>
        /// Initializes a new instance of the AnswerEndInformation class.
        /// </summary>
        public AnswerEndInformation(ServiceStatus serviceStatus, int callIndex)
        {
            this.ServiceStatus = serviceStatus;
            this.CallIndex = callIndex;
        }

        /// <summary>
        /// Initializes a new instance of the AnswerEndInformation class.
        /// </summary>
        public AnswerEndInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            this.ServiceStatus = data.GetEnumValue<ServiceStatus>(ServiceStatusKey, ServiceStatus.Unavailable);
            this.CallIndex = data.GetInt32(CallIndexKey, 0);
        }

        /// <summary>
        /// Gets the service status.
        /// </summary>
        public ServiceStatus ServiceStatus
        {
            get { return this.serviceStatus; }
            private set { this.serviceStatus = value; }
        }

        /// <summary>
        /// Gets the call index.
        /// </summary>
        public int CallIndex
        {
            get { return this.callIndex; }
            private set { this.callIndex = value; }
        }

        /// <summary>
        /// Gets a ComplexEventData structure containing the properties of the object.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();
                data.Add<ServiceStatus>(ServiceStatusKey, this.ServiceStatus);
                data.Add(CallIndexKey, this.CallIndex);
                return data;
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Service Status: ");
            builder.AppendLine(this.ServiceStatus.ToDisplayName());
            builder.Append("Call Index: ");
            builder.AppendLine(this.CallIndex.ToString(CultureInfo.InvariantCulture));
            return builder.ToString();
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return this.ServiceStatus.GetHashCode() ^
                this.CallIndex.GetHashCode();
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="other">An AnswerEndInformation to compare.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// The return value has these meanings:
        /// Value Meaning Less than zero This instance is less than <paramref name="other"/>.
        /// Zero This instance is equal to <paramref name="other"/>.
        /// Greater than zero This instance is greater than <paramref name="other"/>.
        /// </returns>
        protected override int OnCompareTo(AnswerEndInformation other)
        {
            int compareResult = 0;

            if (other == null)
            {
                compareResult = 1;
            }

            if (other != null)
            {
                if (compareResult == 0)
                {
                    compareResult = this.ServiceStatus.CompareTo(other.ServiceStatus);
                }

                if (compareResult == 0)
                {
                    int x = this.CallIndex;
                    compareResult = x.CompareTo(other.CallIndex);
                }
            }

            return compareResult;
        }
    }
}
