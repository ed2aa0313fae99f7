/*
 * Makes == and != on tickets use the overridden Equals, so two separate tickets with the same
 * content compare equal. Null on the left is handled before Equals is called, so two nulls are
 * equal and one null is not.
 */
using System;

namespace NORRIRA.Domain.License {
    /// <summary>
    /// Base type for license tickets. Types that inherit from this class can be compared.
    /// </summary>
    [Serializable]
    public abstract class LicenseTicket
    {
        #region OVERRIDE UTILITY
        public abstract override bool Equals(object obj);

        public abstract override int GetHashCode();

        public abstract override string ToString();
        #endregion

        #region OP OVERRIDE
        public static bool operator ==(LicenseTicket one, LicenseTicket other) 
        {
            if (object.ReferenceEquals(one, null))
                return object.ReferenceEquals(other, null);

            return one.Equals(other);
        }

        public static bool operator !=(LicenseTicket one, LicenseTicket other) 
        {
            if (object.ReferenceEquals(one, null))
                return !object.ReferenceEquals(other, null);

            return !one.Equals(other);
        }
        #endregion
    }
}
