namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Contract;
    using System.Text;
    using System.Globalization;

    /// <summary>
    /// The DialStartInformation contains state and statistics of the beginning of dial of a call.
    /// </summary>
    [Serializable]
    public class DialStartInformation : BusinessEntity<DialStartInformation>
    {
        /// <summary>
        /// The PhoneNumber key.
        /// </summary>
        private const string PhoneNumberKey = "PhoneNumber";

        /// <summary>
        /// The CallIndex key.
        /// </summary>
        private const string CallIndexKey = "CallIndex";

        /// <summary>
        /// Encapsulates the call index.
        /// </summary>
        private int callIndex;

        /// <summary>
        /// Encapsulates the phone number.
        /// </summary>
        private PhoneNumber phoneNumber;
        
        /// <summary>
        /// Initializes a new instance of the DialStartInformation class.
        /// </summary>
        public DialStartInformation(PhoneNumber phoneNumber, int callIndex)
        {
            this.PhoneNumber = phoneNumber;
            this.CallIndex = callIndex;
        }

        /// <summary>
        /// Initializes a new instance of the DialStartInformation class.
        /// </summary>
        public DialStartInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            this.PhoneNumber = data.GetPhoneNumber(PhoneNumberKey);
            this.CallIndex = data.GetInt32(CallIndexKey, 0);
        }
   
        /// <summary>
        /// Gets the phone number.
        /// </summary>
        public PhoneNumber PhoneNumber
        {
            get { return this.phoneNumber; }
            private set { this.phoneNumber = value; }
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
                data.Add(DialStartInformation.PhoneNumberKey, this.PhoneNumber);
                data.Add(DialStartInformation.CallIndexKey, this.CallIndex);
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
            builder.Append("Phone Number: ");
            builder.AppendLine(this.PhoneNumber.ToString());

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
            return this.PhoneNumber.GetHashCode() ^ 
                this.CallIndex.GetHashCode();
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="other">A DialStartInformation to compare.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// The return value has these meanings:
        /// Value Meaning Less than zero This instance is less than <paramref name="other"/>.
        /// Zero This instance is equal to <paramref name="other"/>.
        /// Greater than zero This instance is greater than <paramref name="other"/>.
        /// </returns>
        protected override int OnCompareTo(DialStartInformation other)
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
                    compareResult = this.PhoneNumber.CompareTo(other.PhoneNumber);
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
