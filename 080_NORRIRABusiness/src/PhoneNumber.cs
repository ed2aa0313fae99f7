using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business.Properties;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// This class represents phone number.
    /// </summary>
    [Serializable]
    [global::System.ComponentModel.TypeConverter(typeof(PhoneNumberConverter))]
    [Surrogate(typeof(PhoneNumberSurrogate))]
    public class PhoneNumber : BusinessEntity<PhoneNumber>
    {
        private string telephoneNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="PhoneNumber" /> class.
        /// </summary>
        /// <param name="phoneNumber">The phone number.</param>
        /// <summary>
        /// Initializes a new instance of the <see cref="PhoneNumber" /> class with no number.
        /// </summary>
        public PhoneNumber()
            : this(string.Empty)
        {
        }

        public PhoneNumber(string phoneNumber)
        {
            this.Content = phoneNumber;
        }

        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        [RegexValidator(@"^[\d\*\#\+]{1,15}$", Tag = "Phone Number", MessageTemplateResourceName = "StringInvalidPhoneNumber", MessageTemplateResourceType = typeof(Resources))]
        public string Content
        {
            get { return this.telephoneNumber; }
            set { this.telephoneNumber = value ?? string.Empty; }
        }

        /// <summary>
        /// Converts the value of the current object to its equivalent string representation.
        /// </summary>
        /// <returns>
        /// A string representation of the phone number.
        /// </returns>
        public override string ToString()
        {
            return this.telephoneNumber;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            bool isEqual = false;
            PhoneNumber phoneNumber = obj as PhoneNumber;

            if (phoneNumber != null)
            {
                isEqual = this.telephoneNumber != null ? this.telephoneNumber.Equals(phoneNumber.Content) : string.IsNullOrEmpty(phoneNumber.Content);
            }

            return isEqual;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return this.telephoneNumber.GetHashCode();
        }

        protected override int OnCompareTo(PhoneNumber other)
        {
            return string.Compare(this.telephoneNumber, other.telephoneNumber, StringComparison.Ordinal);
        }
    }
}
