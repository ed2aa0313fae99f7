using System;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Class used to indentify a GSM cell.
    /// </summary>
    public class GsmCellIdentification : IComparable<GsmCellIdentification>, ICloneable<GsmCellIdentification>
    {
        /// <summary>
        /// The references a Plmn Identifier which is the combination of MobileCountryCode and MobileNetworkCode.
        /// </summary>
        private readonly PlmnIdentity m_plmn;

        /// <summary>
        /// The Location Area Code for a GSM Cell.
        /// </summary>
        private readonly LocationAreaCode m_lac;

        /// <summary>
        /// The Routing Area Code for a GSM Cell.
        /// </summary>
        private readonly RoutingAreaCode m_rac;

        /// <summary>
        /// The CI for a GSM Cell.
        /// </summary>
        private readonly GsmCellIdentity m_ci;
    
        /// <summary>
        /// Compares this instance with a specified object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <returns>Less than zero if this instance is less than the object specified by the
        /// CompareTo method, Zero if this instance is equal to the object specified by the
        /// CompareTo method, Greater than zero if this instance is greater than the object
        /// specified by the CompareTo method.</returns>
        public int CompareTo(GsmCellIdentification other)
        {
            if (other == null)
            {
                return 1;
            }

            int result = CompareToHelper(this.MobileCountryCode, other.MobileCountryCode);
            if (result == 0)
            {
                result = CompareToHelper(this.MobileNetworkCode, other.MobileNetworkCode);
            }

            if (result == 0)
            {
                result = CompareToHelper(this.LocationAreaCode, other.LocationAreaCode);
            }

            if (result == 0)
            {
                result = CompareToHelper(this.CellIdentity, other.CellIdentity);
            }

            if (result == 0)
            {
                result = CompareToHelper(this.RoutingAreaCode, other.RoutingAreaCode);
            }

            return result;
        }

        /// <summary>
        /// Creates a copy of the current instance.
        /// </summary>
        /// <returns>Copy of the instance.</returns>
        public GsmCellIdentification Clone()
        {
            return new GsmCellIdentification(this);
        }

        /// <summary>
        /// Initializes a new instance of the GsmCellIdentification class. This constructor
        /// initializes all required fields from the interface
        /// </summary>
        public GsmCellIdentification()
        {
            this.m_plmn = new PlmnIdentity(); ;
            this.m_lac = LocationAreaCode.InvalidValue;
            this.m_rac = RoutingAreaCode.InvalidValue;
            this.m_ci = GsmCellIdentity.InvalidValue;
        }

        /// <summary>
        /// Initializes a new instance of the GsmCellIdentification class. This constructor
        /// initializes all required fields from the interface
        /// </summary>
        /// <param name="mobileCountryCode">MobileCountryCode portion of the Plmn Identifier.</param>
        /// <param name="mobileNetworkCode">MobileNetworkCode portion of the Plmn Identifier.</param>
        /// <param name="locationAreaCode">The Location Area Code.</param>
        /// <param name="routingAreaCode">The Routing Area Code.</param>
        /// <param name="cellId">The CI for a GSM Cell.</param>
        public GsmCellIdentification(
            MobileCountryCode mobileCountryCode,
            MobileNetworkCode mobileNetworkCode,
            LocationAreaCode locationAreaCode,
            RoutingAreaCode routingAreaCode,
            GsmCellIdentity cellId)
        {
            this.m_plmn = new PlmnIdentity(mobileCountryCode, mobileNetworkCode); ;
            this.m_lac = locationAreaCode;
            this.m_rac = routingAreaCode;
            this.m_ci = cellId;
        }

        /// <summary>
        /// Initializes a new instance of the GsmCellIdentification class. This constructor
        /// initializes all fields from another instance.
        /// </summary>
        /// <param name="source">Another instance to copy from</param>
        public GsmCellIdentification(GsmCellIdentification source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.m_plmn = new PlmnIdentity(source.MobileCountryCode, source.MobileNetworkCode);
            this.m_lac = source.LocationAreaCode.Clone();
            this.m_rac = source.RoutingAreaCode.Clone();
            this.m_ci = source.CellIdentity.Clone();
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid,
        /// i.e. whether any of its components is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return
                    this.MobileCountryCode.IsValid ||
                    this.MobileNetworkCode.IsValid ||
                    this.LocationAreaCode.IsValid ||
                    this.RoutingAreaCode.IsValid ||
                    this.CellIdentity.IsValid;
            }
        }

        /// <summary>
        /// Gets the MobileCountryCode component of the PLMNIdentity.
        /// </summary>
        public MobileCountryCode MobileCountryCode { get { return this.m_plmn.MobileCountryCode; } }

        /// <summary>
        /// Gets the MobileNetworkCode component of the PLMNIdenity.
        /// </summary>
        public MobileNetworkCode MobileNetworkCode { get { return this.m_plmn.MobileNetworkCode; } }

        /// <summary>
        /// Gets the Location Area Code component of the GSM cell, i.e. the code that
        /// together with the Plmn Identity defined the area within which the user
        /// has to register. 
        /// </summary>
        public LocationAreaCode LocationAreaCode { get { return this.m_lac; } }

        /// <summary>
        /// Gets the Routing Area Code component of the GSM cell.
        /// </summary>
        public RoutingAreaCode RoutingAreaCode { get { return this.m_rac; } }

        /// <summary>
        /// Gets the Cell Identity component of the GSM cell, i.e. the cell identity within
        /// the location area defined by the Plmn Identity and the Location Area code.
        /// </summary>
        public GsmCellIdentity CellIdentity { get { return this.m_ci; } }

        #region object override methods

        /// <summary>
        /// Calculates the hash code for use with hashed data structures.
        /// </summary>
        /// <returns>Hash code for the instance.</returns>
        public override Int32 GetHashCode()
        {
            Int32 plmnHashCode = this.m_plmn == null ? -2 : this.m_plmn.GetHashCode();
            Int32 lacHashCode = this.m_lac == null ? -3 : this.m_lac.GetHashCode();
            Int32 racHashCode = this.m_rac == null ? -4 : this.m_rac.GetHashCode();
            Int32 ciHashCode = this.m_ci == null ? -5 : this.m_ci.GetHashCode();

            return plmnHashCode ^ lacHashCode ^ racHashCode ^ ciHashCode;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <returns>True if objects are equal otherwise false.</returns>
        public override Boolean Equals(Object obj)
        {
            GsmCellIdentification other = obj as GsmCellIdentification;
            if (other == null)
            {
                return false;
            }

            return this.Equals(other);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare with the current object. </param>
        /// <returns>True if objects are equal otherwise false.</returns>
        public Boolean Equals(GsmCellIdentification other)
        {
            return this.CompareTo(other) == 0;
        }

        /// <summary>
        /// Determines whether the two operand are equal.
        /// </summary>
        /// <param name="first">First operand.</param>
        /// <param name="second">Second operand.</param>
        /// <returns>True if objects are equal otherwise false.</returns>
        public static Boolean operator ==(GsmCellIdentification first, GsmCellIdentification second)
        {
            if (object.ReferenceEquals(first, null))
            {
                return object.ReferenceEquals(second, null);
            }

            return first.Equals(second);
        }

        /// <summary>
        /// Determines whether the two operand are not equal.
        /// </summary>
        /// <param name="first">First operand.</param>
        /// <param name="second">Second operand.</param>
        /// <returns>True if objects are not equal otherwise false.</returns>
        public static Boolean operator !=(GsmCellIdentification first, GsmCellIdentification second)
        {
            return !(first == second);
        }

        /// <summary>
        /// Determines whether the first is less than the second operand.
        /// </summary>
        /// <param name="first">First operand.</param>
        /// <param name="second">Second operand.</param>
        /// <returns>True if first is less than second otherwise false.</returns>
        public static Boolean operator <(GsmCellIdentification first, GsmCellIdentification second)
        {
            if (first == null)
            {
                return false;
            }

            if (second == null)
            {
                return false;
            }

            return first.CompareTo(second) < 0;
        }

        /// <summary>
        /// Determines whether the first is greater than the second operand.
        /// </summary>
        /// <param name="first">First operand.</param>
        /// <param name="second">Second operand.</param>
        /// <returns>True if first is greater than second otherwise false.</returns>
        public static Boolean operator >(GsmCellIdentification first, GsmCellIdentification second)
        {
            return first != null && second != null && first.CompareTo(second) > 0;
        }

        /// <summary>
        /// Creates a string representation of the instance
        /// </summary>
        /// <returns>String representation of the instance</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (this.IsValid)
            {
                if (this.MobileCountryCode.IsValid)
                {
                    sb.Append(this.MobileCountryCode.ToStringWithThreeDigits());
                }

                if (this.MobileNetworkCode.IsValid)
                {
                    sb.Append("-");
                    sb.Append(this.MobileNetworkCode.ToStringWithTwoDigits());
                }

                if (this.LocationAreaCode.IsValid)
                {
                    sb.Append("-");
                    sb.Append(this.LocationAreaCode);
                }

                if (this.CellIdentity.IsValid)
                {
                    sb.Append("-");
                    sb.Append(this.CellIdentity);
                }
            }

            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Compares this and the given object.
        /// </summary>
        /// <typeparam name="T">Type of both variables to be compared. This type must be comparable.</typeparam>
        /// <param name="thisValue">The value used as base.</param>
        /// <param name="otherValue">The value to compare with.</param>
        /// <returns>The comparison result.</returns>
        private static int CompareToHelper<T>(T thisValue, T otherValue) where T : IComparable<T>
        {
            if (thisValue != null)
            {
                return thisValue.CompareTo(otherValue);
            }
            else if (otherValue != null)
            {
                return -1;
            }

            return 0;
        }
    }
}
