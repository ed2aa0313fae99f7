using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using System.Text;
using System.Globalization;

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// The callSetupTime is to record the information about
    /// 1. MT CALL setup time,
    /// 2. CallDomain.
    /// 3. CallIndex.
    /// </summary>
    [Serializable]
    public class MtCallSetupTimeInformation : BusinessEntity<MtCallSetupTimeInformation>
    {
        /// <summary>
        /// Encapsulates the CallDomain
        /// </summary>
        private CallDomainValue? callDomain; // To indicate whether the call is CS, PS or CS FallBack.

        /// <summary>
        /// Encapsulates the callSetupTime.
        /// </summary>
        private int callSetupTime;

        /// <summary>
        /// Encapsulates CallIndex.
        /// </summary>
        private int callIndex;

        /// <summary>
        /// The callSetupTime key.
        /// </summary>
        private const string CallSetupTimeKey = "CallSetupTime";

        /// <summary>
        /// The CallDomain key.
        /// </summary>
        private const string CallDomainKey = "CallDomain";

        /// <summary>
        /// The CallIndex key.
        /// </summary>
        private const string CallIndexKey = "CallIndex";

        /// <summary>
        /// Initializes a new instance of the MtCallSetupTimeInformation class.
        /// </summary>
        public MtCallSetupTimeInformation(CallDomainValue? callDomain, int callSetupTime, int callIndex)
        {
            this.CallSetupTime = callSetupTime;
            this.CallDomain = callDomain;
            this.CallIndex = callIndex;
        }

        /// <summary>
        /// Initializes a new instance of the MtCallSetupTimeInformation class.
        /// </summary>
        public MtCallSetupTimeInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            this.CallSetupTime = data.GetInt32(CallSetupTimeKey, 0);
            this.CallIndex = data.GetInt32(CallIndexKey, 0);
            this.CallDomain = data.GetNullableEnumValue<CallDomainValue>(CallDomainKey);
        }

        /// <summary>
        /// Gets the MT CallSetupTime.
        /// </summary>
        public int CallSetupTime
        {
            get { return this.callSetupTime; }
            private set { this.callSetupTime = value; }
        }

        /// <summary>
        /// Gets the MT CallDomain.
        /// </summary>
        public CallDomainValue? CallDomain
        {
            get { return this.callDomain; }
            private set { this.callDomain = value; }
        }

        /// <summary>
        /// Gets the MT CallIndex.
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
                data.Add(CallSetupTimeKey, this.CallSetupTime);
                data.Add(CallIndexKey, this.CallIndex);
                data.Add<CallDomainValue>(CallDomainKey, this.CallDomain);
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
            builder.Append("MT Call Setup Time: ");
            builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} ms", this.CallSetupTime));
            
            if (this.CallDomain != null)
            {
                builder.Append("CallDomain: ");
                builder.AppendLine(CallDomain.Value.StringValue());
            }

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
            int callSetupTime = this.CallSetupTime;
            int callIndex = this.CallIndex;
            return callSetupTime.GetHashCode() ^
                callIndex.GetHashCode() ^
                this.CallDomain.GetHashCode();
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="other">A MtCallSetupTimeInformation to compare.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// The return value has these meanings:
        /// Value Meaning Less than zero This instance is less than <paramref name="other"/>.
        /// Zero This instance is equal to <paramref name="other"/>.
        /// Greater than zero This instance is greater than <paramref name="other"/>.
        /// </returns>
        protected override int OnCompareTo(MtCallSetupTimeInformation other)
        {
            return BusinessEntity.ChainedCompareTo(
                () => this.CallSetupTime.CompareTo(other.CallSetupTime),
                () => CompareHelper.CompareNullable(this.CallDomain, other.CallDomain),
                () => this.CallIndex.CompareTo(other.CallIndex));
        }
    }
}
