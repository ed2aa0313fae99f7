/*
 * Holds an immutable pair of a duration and an integer session identity, and converts it to and
 * from the keyed ComplexEventData that event contracts carry. The contract constructor reads both
 * values under the same keys that Data writes, so a pair written by Data and read back comes out
 * unchanged. ToString, hashing and ordering each combine both fields. A shared InvalidValue
 * instance marks an unusable pair.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class DurationAndSessionIdentity :
        BusinessEntity<DurationAndSessionIdentity>,
        ICloneable<DurationAndSessionIdentity>
    {
        /// <summary>
        /// The contract constructor and Data share these key names, so renaming one side alone
        /// breaks the round trip.
        /// </summary>
        private const string DurationKey = "Duration";
        private const string SessionIdentityKey = "SessionIdentity";

        private readonly Duration duration;
        private readonly int sessionIdentity;
        /// <summary>
        /// Set once by the static constructor with an invalid duration and session identity -1,
        /// which differs from the 0 used when a contract lacks that key.
        /// </summary>
        private static readonly DurationAndSessionIdentity InvalidValueInstance;

        public DurationAndSessionIdentity Clone()
        {
            return new DurationAndSessionIdentity( duration, sessionIdentity );
        }

        public DurationAndSessionIdentity( ComplexEventContract contract )
        {
            var data = contract.Data;
            duration = data.GetDuration( DurationKey );
            // A missing session identity entry falls back to 0 through the default argument.
            sessionIdentity = data.GetInt32( SessionIdentityKey, 0 );
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            // Null means the duration cannot be expressed in milliseconds; the whole Duration line
            // is then left out, while SessionIdentity is still printed.
            double? durationInMilliseconds = duration.ToDouble( Unit.MillisecondDirect );

            if ( durationInMilliseconds != null )
            {
                stringBuilder.Append( "Duration : " );
                // Invariant culture with three decimals keeps the text independent of locale, so
                // 1.5 ms is written as 1.500.
                stringBuilder.Append( durationInMilliseconds.Value.ToString( "F3", CultureInfo.InvariantCulture ) );
                stringBuilder.Append( " " );
                stringBuilder.AppendLine( Unit.MillisecondDirect.Name() );
            }

            stringBuilder.Append( "SessionIdentity : " );
            stringBuilder.AppendLine( sessionIdentity.ToString( CultureInfo.InvariantCulture ) );

            return stringBuilder.ToString();
        }

        public int SessionIdentity
        {
            get
            {
                return sessionIdentity;
            }
        }

        public Duration Duration
        {
            get
            {
                return duration;
            }
        }

        public override Int32 GetHashCode()
        {
            // Combines both hashes with XOR; an int's hash is its own value, so different pairs
            // can collide, which affects only hashing speed.
            return duration.GetHashCode() ^ sessionIdentity.GetHashCode();
        }

        public static DurationAndSessionIdentity InvalidValue
        {
            get
            {
                return InvalidValueInstance;
            }
        }

        public ComplexEventData Data
        {
            get
            {
                // A new container is built on every access and filled from the properties under
                // the shared keys.
                ComplexEventData data = new ComplexEventData();
                data.Add( DurationKey, Duration );
                data.Add( SessionIdentityKey, SessionIdentity );
                return data;
            }
        }
        protected override int OnCompareTo( DurationAndSessionIdentity other )
        {
            // Each comparison is wrapped in a lambda, so it runs only when ChainedCompareTo
            // invokes it; duration is listed before session identity.
            return ChainedCompareTo(
                () => duration.CompareTo( other.duration ),
                () => sessionIdentity.CompareTo( other.sessionIdentity ) );
        }

        static DurationAndSessionIdentity()
        {
            InvalidValueInstance = new DurationAndSessionIdentity( Duration.InvalidValue, -1 );
        }
    }
}
