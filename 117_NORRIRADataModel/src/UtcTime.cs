using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;
using NORRIRA.Core.Serialization;
using CultureInfo = System.Globalization.CultureInfo;
using DateTime = System.DateTime;
using DateTimeKind = System.DateTimeKind;
using TimeZoneInfo = System.TimeZoneInfo;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents the time; DateTime backed.
    /// </summary>
    [DebuggerDisplay("Time = {ToString()}"), Serializable]
    [Surrogate(typeof(UtcTimeSurrogate))]
    public partial class UtcTime : ISerializable, IComparable, IComparable<UtcTime>
    {
        private DateTime dateTime;

        [NonSerialized]
        private TimeZoneInfo timeZoneInfo;

        [NonSerialized]
        private Lazy<DateTime> convertedTime;

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether
        /// the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings:
        /// Value Meaning Less than zero This instance precedes <paramref name="obj"/> in the sort order.
        /// Zero This instance occurs in the same position in the sort order as <paramref name="obj"/>.
        /// Greater than zero This instance follows <paramref name="obj"/> in the sort order.
        /// </returns>
        /// <param name="obj">An object to compare with this instance. </param><exception cref="T:System.ArgumentException"><paramref name="obj"/> is not the same type as this instance. </exception>
        public int CompareTo(object obj)
        {
            if (ReferenceEquals(this, obj))
                return 0;
            if (obj == null)
                return 1;
            UtcTime other = obj as UtcTime;
            if ((object)other != null)
                return CompareTo(other);
            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, UtcTimeResources.InvalidTypeForCompareTo_Format, GetType(), obj.GetType()));
        }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether
        /// the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings:
        /// Value Meaning Less than zero This instance precedes <paramref name="other"/> in the sort order.
        /// Zero This instance occurs in the same position in the sort order as <paramref name="other"/>.
        /// Greater than zero This instance follows <paramref name="other"/> in the sort order.
        /// </returns>
        /// <param name="other">An object to compare with this instance. </param>
        public int CompareTo(UtcTime other)
        {
            if (ReferenceEquals(this, other))
                return 0;
            if ((object)other == null)
                return 1;

            return Compare(other);
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param><param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param><exception cref="T:System.Security.SecurityException">The caller does not have the required permission.</exception>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException(UtcTimeResources.info);

            info.AddValue(UtcTimeResources.Time, Time);
            info.AddValue(UtcTimeResources.TimeZoneId, TimeZoneIdentifier);
        }

        public static TimeZoneInfo TimeZoneInfoLocal => TimeZoneInfoProvider.Current.Local;

        public static UtcTime Now => new UtcTime();

        /// <summary>
        ///  Adds the specified <paramref name="value"/> to Date or Time object.
        /// </summary>
        /// <returns>
        ///  <paramref name="UtcTime"/>
        /// </returns>
        /// <param name="value"><paramref name="TimeSpan"/> to add to Date or Time object.</param>
        public UtcTime Add(TimeSpan value)
        {
            return new UtcTime(Time.Add(value), timeZoneInfo);
        }

        /// <summary>
        /// Returns a new <see cref="UtcTime"/> that adds the specified number of days to the value of Calendar date or time object.
        /// </summary>
        /// <returns>
        /// <paramref name="UtcTime" />
        /// </returns>
        /// <param name="value"><paramref name="double" /> Value is the number of days to add to the Calendar date or time object.</param>
        /// <exception cref="ArgumentOutOfRangeException" >Exception thrown when Time or Date object is supplied to AddDays .</exception>
        public UtcTime AddDays(double value)
        {
            return new UtcTime(Time.AddDays(value), timeZoneInfo);
        }

        /// <summary>
        /// Returns a new <see cref="UtcTime"/> that adds the specified number of hours to the value of Calendar date or time object.
        /// </summary>
        /// <returns>
        /// <paramref name="UtcTime" />
        /// </returns>
        /// <param name="value"><paramref name="double" /> Value is the number of hours to add to the Calendar date or time object.</param>
        /// <exception cref="ArgumentOutOfRangeException" >Exception thrown when Time or Date object is supplied to AddHours .</exception>
        public UtcTime AddHours(double value)
        {
            return new UtcTime(Time.AddHours(value), timeZoneInfo);
        }

        /// <summary>
        /// Returns a new <see cref="UtcTime"/> that adds the specified number of minutes to the value of Calendar date or time object.
        /// </summary>
        /// <returns>
        /// <paramref name="UtcTime" />
        /// </returns>
        /// <param name="value"><paramref name="double" /> Value is the number of minutes to add to the Calendar date or time object.</param>
        /// <exception cref="ArgumentOutOfRangeException" >Exception thrown when Time or Date object is supplied to AddMinutes .</exception>
        public UtcTime AddMinutes(double value)
        {
            return new UtcTime(Time.AddMinutes(value), timeZoneInfo);
        }

        /// <summary>
        /// Returns a new <see cref="UtcTime" /> that adds the specified number of seconds to the value of Calendar date or time object.
        /// </summary>
        /// <returns>
        /// <paramref name="UtcTime" />
        /// </returns>
        /// <param name="value"><paramref name="double" /> Value is the number of seconds to add to the Calendar date or time object.</param>
        /// <exception cref="ArgumentOutOfRangeException" >Exception thrown when Time or Date object is supplied to AddSeconds .</exception>
        public UtcTime AddSeconds(double value)
        {
            return new UtcTime(Time.AddSeconds(value), timeZoneInfo);
        }

        /// <summary>
        /// Returns a new <see cref="UtcTime" /> that adds the specified number of milliseconds to the value of Calendar date or time object.
        /// </summary>
        /// <returns>
        /// <paramref name="UtcTime" />
        /// </returns>
        /// <param name="value"><paramref name="double" /> Value is the number of milliseconds to add to the Calendar date or time object.</param>
        /// <exception cref="ArgumentOutOfRangeException" >Exception thrown when Time or Date object is supplied to AddMilliseconds .</exception>
        public UtcTime AddMilliseconds(double value)
        {
            return new UtcTime(Time.AddMilliseconds(value), timeZoneInfo);
        }


        /// <summary>
        /// Returns a new <see cref="UtcTime" /> that adds the specified number of ticks to the value of Calendar date or time object
        /// </summary>
        /// <returns>
        /// <paramref name="UtcTime" />
        /// </returns>
        /// <param name="value"><paramref name="long" /> Value is the number of ticks to add to the Calendar date or time object </param>
        /// <exception cref="ArgumentOutOfRangeException" >Exception thrown when Time or Date object is supplied to AddTicks.</exception>
        public UtcTime AddTicks(long value)
        {
            return new UtcTime(Time.AddTicks(value), timeZoneInfo);
        }

        /// <summary>
        /// Returns a new <see cref="UtcTime" /> that adds the specified number of years to the value of Calendar date or time object.
        /// </summary>
        /// <returns>
        /// <paramref name="UtcTime" />
        /// </returns>
        /// <param name="value"><paramref name="int" /> Value is the number of years to add to the Calendar date or time object.</param>
        /// <exception cref="ArgumentOutOfRangeException" >Exception thrown when Time or Date object is supplied to AddYears.</exception>
        public UtcTime AddYears(int value)
        {
            return new UtcTime(Time.AddYears(value), timeZoneInfo);
        }

        /// <summary>
        /// the minimum.
        /// </summary>
        public static UtcTime MinValue => new UtcTime(new DateTime(0, DateTimeKind.Utc), TimeZoneInfoLocal);

        /// <summary>
        /// the maximum.
        /// </summary>
        public static UtcTime MaxValue => new UtcTime(new DateTime(DateTime.MaxValue.Ticks, DateTimeKind.Utc), TimeZoneInfoLocal);

        /// <summary>
        /// Equals operator
        /// </summary>
        public static bool operator ==(UtcTime utcTime1, UtcTime utcTime2)
        {
            if (ReferenceEquals(utcTime1, utcTime2))
                return true;
            if ((object)utcTime1 == null || (object)utcTime2 == null)
                return false;
            return utcTime1.Compare(utcTime2) == 0;
        }

        /// <summary>
        /// Unequal operator
        /// </summary>
        public static bool operator !=(UtcTime utcTime1, UtcTime utcTime2)
        {
            return !(utcTime1 == utcTime2);
        }

        /// <summary>
        /// Less than operator
        /// </summary>
        public static bool operator <(UtcTime utcTime1, UtcTime utcTime2)
        {
            if (ReferenceEquals(utcTime1, utcTime2))
                return false;
            if ((object)utcTime1 == null && (object)utcTime2 != null)
                return true;
            if ((object)utcTime1 == null)
                return false;

            return utcTime1.CompareTo(utcTime2) < 0;
        }

        /// <summary>
        /// LessThanOrEqualTo UtcTime object comparison.
        /// </summary>
        /// <param name="utcTime1">first UtcTime</param>
        /// <param name="utcTime2">second UtcTime</param>
        /// <returns><code>true</code> if <code>utcTime</code> should be considered <code>LessThanOrEqualTo</code> <code>this</code>; otherwise <code>false</code>.</returns>
        public static bool operator <=(UtcTime utcTime1, UtcTime utcTime2)
        {
            return !(utcTime1 > utcTime2);
        }

        /// <summary>
        /// GreaterThanOrEqualTo UtcTime object comparison.
        /// </summary>
        /// <param name="utcTime1">first UtcTime</param>
        /// <param name="utcTime2">second UtcTime</param>
        /// <returns><code>true</code> if <code>utcTime</code> should be considered <code>GreaterThanOrEqualTo</code> <code>this</code>; otherwise <code>false</code>.</returns>
        public static bool operator >=(UtcTime utcTime1, UtcTime utcTime2)
        {
            return !(utcTime1 < utcTime2);
        }

        /// <summary>
        ///  Subtracts the specified <paramref name="UtcTime"/> from this instance.
        /// </summary>
        /// <returns>
        /// TimeSpan represents the difference between the two <paramref name="UtcTime"/>.
        /// </returns>
        /// <param name="subtrahend"><paramref name="UtcTime"/>.</param>
        public TimeSpan Subtract(UtcTime subtrahend)
        {
            return this - subtrahend;
        }

        /// <summary>
        /// Subtracts the specified duration from this instance.
        /// </summary>
        /// <returns>
        /// <paramref name="UtcTime"/> Time or Date  whose value is the result of value of this instance minus the time interval represented by value.
        /// </returns>
        /// <param name="subtrahend">An instance of <paramref name="TimeSpan"/>.</param>
        public UtcTime Subtract(TimeSpan subtrahend)
        {
            return new UtcTime(Time.Subtract(subtrahend), timeZoneInfo);
        }

        /// <summary>
        /// Subtracts one UtcTime from another
        /// </summary>
        /// <param name="minuend">a UtcTime instance</param>
        /// <param name="subtrahend">a UtcTime instance</param>
        /// <returns>a TimeSpan</returns>
        public static TimeSpan operator -(UtcTime minuend, UtcTime subtrahend)
        {
            if (ReferenceEquals(minuend, subtrahend))
                return TimeSpan.FromSeconds(0);
            if ((object)minuend == null)
                throw new ArgumentNullException(UtcTimeResources.minuend);
            if ((object)subtrahend == null)
                throw new ArgumentNullException(UtcTimeResources.subtrahend);

            return minuend.Time - subtrahend.Time;
        }

        /// <summary>
        /// Greater than operator.
        /// </summary>
        public static bool operator >(UtcTime utcTime1, UtcTime utcTime2)
        {
            if (ReferenceEquals(utcTime1, utcTime2))
                return false;
            if ((object)utcTime1 == null && (object)utcTime2 != null)
                return false;
            if ((object)utcTime1 != null && (object)utcTime2 == null)
                return true;

            return utcTime1.CompareTo(utcTime2) > 0;
        }

        /// <summary>
        /// Constructor for the current time of <see cref="TimeProvider.Current"/> in the local time zone.
        /// </summary>
        public UtcTime() : this(TimeProvider.Current.UtcNow)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <exception cref="ArgumentException">Throws if <paramref name="dateTime"/> Kind is not <see cref="DateTimeKind.Utc"/></exception>
        public UtcTime(DateTime dateTime, TimeZoneInfo timeZoneInfo = null)
        {
            if (timeZoneInfo == null)
            {
                timeZoneInfo = TimeZoneInfoLocal;
            }
            this.timeZoneInfo = timeZoneInfo;
            Time = dateTime;
        }

        /// <summary>
        /// Constructor for a moment given with its offset (written from 159's position provider, its caller).
        /// </summary>
        public UtcTime(DateTimeOffset dateTimeOffset)
            : this(dateTimeOffset.UtcDateTime)
        {
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="UtcTime"/>.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with the current <see cref="UtcTime"/>.</param>
        /// <returns><code>true</code> if the specified <see cref="object"/> is equal to the current <see cref="UtcTime"/>;
        /// otherwise, <code>false</code>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return CompareTo(obj as UtcTime) == 0;
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms like those used in hash tables.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="UtcTime"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return Time.GetHashCode() ^ timeZoneInfo.GetHashCode();
        }

        /// <summary>
        /// Simple text representation.
        /// </summary>
        public override string ToString()
        {
            return !Initialized ? "" : ConvertedTime.ToString("F", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Indicates if <see cref="UtcTime"/> is valid
        /// </summary>
        public bool Initialized => Time.CompareTo(DateTime.MinValue) != 0;

        /// <summary>
        /// Represent the time in GMT/UT/UTC
        /// </summary>
        public DateTime Time
        {
            get { return dateTime; }
            set
            {
                if (value.Kind != DateTimeKind.Utc)
                {
                    throw new ArgumentException(UtcTimeResources.NotUtcTime, "value");
                }

                dateTime = value;
                // Lazy convert time
                convertedTime = new Lazy<DateTime>(() => TimeZoneInfo.ConvertTimeFromUtc(Time, timeZoneInfo),
                    System.Threading.LazyThreadSafetyMode.PublicationOnly);
            }
        }

        /// <summary>
        /// Time zone information
        /// </summary>
        public TimeZoneInfo TimeZoneInfo => timeZoneInfo;

        /// <summary>
        /// Provides a string identifier for the time zone.
        /// </summary>
        public string TimeZoneIdentifier
        {
            get
            {
                return timeZoneInfo.Id;
            }
            set
            {
                timeZoneInfo = TimeZoneInfo.Utc;
                try
                {
                    timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(value);
                }
                catch (Exception ex) when (ex is OutOfMemoryException || ex is ArgumentNullException || ex is TimeZoneNotFoundException || ex is SecurityException || ex is InvalidTimeZoneException)
                {
                    timeZoneInfo = TimeZoneInfo.Utc;
                }
            }
        }

        /// <summary>
        /// Convert time <see cref="DateTime"/>
        /// </summary>
        public DateTime ConvertedTime => convertedTime.Value;

        /// <summary>
        /// Serialization constructor
        /// </summary>
        protected UtcTime(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException(UtcTimeResources.info);

            // Warning: The order is crucial, do not re-order (deserialization order must be same as serialization order)
            Time = info.GetDateTime(UtcTimeResources.Time);
            TimeZoneIdentifier = info.GetString(UtcTimeResources.TimeZoneId);
        }

        private int Compare(UtcTime other)
        {
            int comparison = Time.CompareTo(other.Time);
            if (comparison != 0)
                return comparison;
            var ut = DateTime.UtcNow;
            return timeZoneInfo.GetUtcOffset(ut).CompareTo(other.timeZoneInfo.GetUtcOffset(ut));
        }
    }

}
