/*
 * Wraps a CDMA pilot PN as a nullable short that either holds a value from 0 to 32767 or is empty,
 * and empty means invalid. The public constructor leaves the value empty instead of throwing when
 * the input is out of range. ToString, hashing and comparison each treat the empty value as its
 * own state. Clone copies the stored value through the private copy constructor.
 */
namespace NORRIRA.Refinement.Utility
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.Business.Properties;
    using NORRIRA.DataModel;

    [Serializable]
    public class CdmaPilotPn : BusinessEntity<CdmaPilotPn>, ICloneable<CdmaPilotPn>
    {
        private const short MinPilotPn = 0;
        private const short MaxPilotPn = 32767;

        /// <summary>
        /// Built by the private parameterless constructor, so its value is null and IsValid is
        /// false.
        /// </summary>
        private static readonly CdmaPilotPn InvalidCdmaPilotPnObject = new CdmaPilotPn();
        private readonly short? currentPilotPn;

        private CdmaPilotPn()
        {
        }

        private CdmaPilotPn(CdmaPilotPn source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            else
            {
                currentPilotPn = source.currentPilotPn;
            }
        }

        /// <summary>
        /// Returns a new instance on each read, not a shared one.
        /// </summary>
        public static CdmaPilotPn MinValue
        {
            get
            {
                return new CdmaPilotPn(MinPilotPn);
            }
        }

        public static CdmaPilotPn MaxValue
        {
            get
            {
                return new CdmaPilotPn(MaxPilotPn);
            }
        }

        public static CdmaPilotPn InvalidValue
        {
            get
            {
                return InvalidCdmaPilotPnObject;
            }
        }

        public static bool IsNotNullAndIsValid(CdmaPilotPn pilotPn)
        {
            if (pilotPn == null)
            {
                return false;
            }

            return pilotPn.IsValid;
        }

        public CdmaPilotPn(short pilotPn)
        {
            // Out-of-range input leaves currentPilotPn null instead of throwing: -5 gives an
            // invalid object, while 500 stores 500.
            if (IsWithinRange(pilotPn) == false)
            {
                return;
            }

            currentPilotPn = pilotPn;
        }

        public CdmaPilotPn Clone()
        {
            return new CdmaPilotPn(this);
        }

        public override int GetHashCode()
        {
            // An empty Nullable hashes to 0, so every invalid instance gets the same hash.
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            // An invalid value gives an empty string, and a valid 7 gives "7", formatted with the
            // invariant culture.
            return IsValid ? currentPilotPn.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public short? ToInt16()
        {
            return currentPilotPn;
        }

        [Browsable(false)]
        public short? Value
        {
            get
            {
                return currentPilotPn;
            }
        }

        public bool IsValid
        {
            get
            {
                return currentPilotPn.HasValue;
            }
        }

        protected override int OnCompareTo(CdmaPilotPn other)
        {
            if (other == null)
            {
                return 1;
            }

            int result;
            // An empty value sorts before any valid one, and two empty values compare equal; for
            // example, invalid against 0 gives -1.
            if (currentPilotPn.HasValue == false)
            {
                result = other.currentPilotPn.HasValue ? -1 : 0;
            }
            else if (other.currentPilotPn.HasValue == false)
            {
                result = 1;
            }
            else
            {
                result = currentPilotPn.Value.CompareTo(other.currentPilotPn.Value);
            }

            return result;
        }

        /// <summary>
        /// MaxPilotPn equals short.MaxValue, so a short passed in from the constructor fails this
        /// check only when it is negative.
        /// </summary>
        private static bool IsWithinRange(int pilotPn)
        {
            if (pilotPn < 0)
            {
                return false;
            }

            return pilotPn <= MaxPilotPn;
        }
    }
}
