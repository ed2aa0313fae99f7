/*
 * Describes an RRC connection release as a cause enum plus a nested redirect-information object,
 * and converts it to and from ComplexEventData. The contract constructor reads the cause and the
 * nested redirect data by key. The Data property writes them back, nesting the redirect's own Data
 * under RedirectInformationKey. Both setters are private, so a constructor fixes the values.
 * Instances sort by cause first, then by redirect information.
 */
namespace NORRIRA.Refinement.Utility
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;

    /// <summary>
    /// This class represents EUTRA RRC connection release (13.4.6).
    /// </summary>
    [Serializable]
    public class EutranRrcConnectionReleaseInformation : BusinessEntity<EutranRrcConnectionReleaseInformation>, ICloneable<EutranRrcConnectionReleaseInformation>
    {
        const string CauseKey = "Cause";
        const string RedirectInformationKey = "RedirectInformation";

        private EutranRrcConnectionReleaseCauseValue cause;
        private EutranRrcConnectionReleaseRedirectInformation redirectInformation;

        protected override int OnCompareTo(EutranRrcConnectionReleaseInformation other)
        {
            // A null other gives 1. Otherwise the two enum values compare by their underlying
            // numbers, and the redirect information only breaks a tie.
            int compared = (object)other == null ? 1 : this.Cause.CompareTo(other.Cause);
            if (compared == 0)
            {
                compared = CompareToHelper(this.RedirectInformation, other.RedirectInformation);
            }

            return compared;
        }

        public EutranRrcConnectionReleaseInformation Clone()
        {
            return new EutranRrcConnectionReleaseInformation(this);
        }

        public EutranRrcConnectionReleaseInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            // Invalid is the default passed in case the cause key gives no value.
            this.Cause = data.GetEnumValue<EutranRrcConnectionReleaseCauseValue>(EutranRrcConnectionReleaseInformation.CauseKey, EutranRrcConnectionReleaseCauseValue.Invalid);
            // Rebuilds the redirect part from its own nested ComplexEventData, the same shape the
            // Data property writes by nesting RedirectInformation.Data under this key.
            this.RedirectInformation = new EutranRrcConnectionReleaseRedirectInformation(data.GetComplexEventData(EutranRrcConnectionReleaseInformation.RedirectInformationKey));
        }

        public ComplexEventData Data
        {
            get
            {
                // Builds a new object on every read, so edits to the result do not reach this
                // instance.
                ComplexEventData data = new ComplexEventData();
                data.Add<EutranRrcConnectionReleaseCauseValue>(EutranRrcConnectionReleaseInformation.CauseKey, this.Cause);
                data.Add(EutranRrcConnectionReleaseInformation.RedirectInformationKey, this.RedirectInformation.Data);
                return data;
            }
        }

        /// <summary>
        /// Clone uses this constructor. A null source throws ArgumentNullException before any field
        /// is set.
        /// </summary>
        public EutranRrcConnectionReleaseInformation(EutranRrcConnectionReleaseInformation source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            this.Cause = source.Cause;
            // The enum is copied by value, while the redirect object goes through its own Clone
            // instead of being assigned.
            this.RedirectInformation = source.RedirectInformation.Clone();
        }

        public EutranRrcConnectionReleaseInformation(EutranRrcConnectionReleaseCauseValue cause, EutranRrcConnectionReleaseRedirectInformation redirectInfo)
        {
            this.Cause = cause;
            // A null redirectInfo is replaced by a new default redirect object. Data and
            // GetHashCode both dereference RedirectInformation, and this gives them an object when
            // the instance is built here.
            this.RedirectInformation = redirectInfo != null ? redirectInfo : new EutranRrcConnectionReleaseRedirectInformation();
        }

        public EutranRrcConnectionReleaseCauseValue Cause
        {
            get
            {
                return cause;
            }

            private set
            {
                cause = value;
            }
        }

        /// <summary>
        /// Get or set the EUTRA RRC connection release redirect  information
        /// </summary>
        public EutranRrcConnectionReleaseRedirectInformation RedirectInformation
        {
            get
            {
                return redirectInformation;
            }

            private set
            {
                redirectInformation = value;
            }
        }   

        public override int GetHashCode()
        {
            // XOR of the two hashes. It calls RedirectInformation.GetHashCode, so it relies on a
            // constructor having set that property.
            return this.Cause.GetHashCode() ^ this.RedirectInformation.GetHashCode();
        }

        /// <summary>
        /// Orders two values that may be null. A non-null left value delegates to its own
        /// CompareTo. A null left value gives -1 against a non-null right one, and 0 against
        /// another null.
        /// </summary>
        private static int CompareToHelper<T>(T thisValue, T otherValue) where T : System.IComparable<T>
        {
            if (thisValue != null)
            {
                return thisValue.CompareTo(otherValue);
            }
            else
            {
                if (otherValue != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
