/*
 * Holds the start and stop of a route interval, each of which can be assigned once, and derives
 * its duration from them. Constructors first put a zero-tick UtcTime into both fields and then go
 * through the internal setters. The setters reject a value once the current one reports
 * Initialized, reject null, and keep start no later than stop when both are known. Equality and
 * hashing compare start and stop, and serialization goes through TimeSurrogate by way of the
 * Surrogate attribute.
 */
using System;

using NORRIRA.DataModel;

using NORRIRA.Core;

using NORRIRA.Core.Serialization;

using System.ComponentModel;

using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain
{
    namespace Route
    {
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Surrogate(typeof(TimeSurrogate))]
        public class Time
        {
            private UtcTime startTime;

            private UtcTime stopTime;

            /// <summary>
            /// A time whose start and stop are set afterwards, as TimeSurrogate does.
            /// </summary>
            internal Time()
            {
                // Both fields get a value before any setter runs, because each setter reads the
                // current field's Initialized flag and the other endpoint.
                this.startTime = new UtcTime(new DateTime(0, DateTimeKind.Utc), UtcTime.TimeZoneInfoLocal);
                this.stopTime = new UtcTime(new DateTime(0, DateTimeKind.Utc), UtcTime.TimeZoneInfoLocal);
            }

            public Time(UtcTime startTime)
            {
                this.startTime = new UtcTime(new DateTime(0, DateTimeKind.Utc), UtcTime.TimeZoneInfoLocal);
                this.stopTime = new UtcTime(new DateTime(0, DateTimeKind.Utc), UtcTime.TimeZoneInfoLocal);
                this.StartTime = startTime;
            }

            public Time(UtcTime startTime, UtcTime stopTime)
            {
                this.startTime = new UtcTime(new DateTime(0, DateTimeKind.Utc), UtcTime.TimeZoneInfoLocal);
                this.stopTime = new UtcTime(new DateTime(0, DateTimeKind.Utc), UtcTime.TimeZoneInfoLocal);
                this.StartTime = startTime;
                this.StopTime = stopTime;
            }          

            public override int GetHashCode()
            {
                // XOR of the two hashes, which agrees with Equals because both use the same two
                // values.
                return this.StartTime.GetHashCode() ^ this.StopTime.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                return this.Equals(obj as Time);
            }

            public bool Equals(Time time)
            {
                // The cast makes this a plain reference test against null.
                if ((object)time == null)
                {
                    return false;
                }

                if (!this.StartTime.Equals(time.StartTime))
                {
                    return false;
                }

                return this.StopTime.Equals(time.StopTime);
            }

            public TimeSpan Duration
            {
                get
                {
                    TimeSpan duration = TimeSpan.Zero;
                    if (this.StartTime.Initialized)
                    {
                        // A stop earlier than start is measured as still running. With start 10:00
                        // and a stop before it, the result is now minus 10:00 and grows on each
                        // read. Start 10:00 and stop 10:30 give 30 minutes. Without an initialized
                        // start the result is TimeSpan.Zero.
                        if (this.StopTime.Time.CompareTo(this.StartTime.Time) < 0)
                        {
                            duration = UtcTime.Now.Time.Subtract(this.StartTime.Time);
                        }
                        else
                        {
                            duration = this.StopTime.Time.Subtract(this.StartTime.Time);
                        }
                    }

                    return duration;
                }
            }

            public UtcTime StartTime
            {
                get
                {
                    return this.startTime;
                }
                internal set
                {
                    // The already-set check runs before the null check, so passing null to an
                    // assigned start throws ArgumentException rather than ArgumentNullException.
                    if (this.startTime.Initialized)
                    { 
                        throw new ArgumentException(Resources.DateTimeAlreadySetException);
                    }

                    if (value == null)
                    {
                        throw new ArgumentNullException("value");
                    }

                    if (this.StopTime.Initialized)
                    {
                        // A start equal to stop is allowed; only a start later than an initialized
                        // stop is rejected.
                        if (value.Time.CompareTo(this.StopTime.Time) > 0)
                        {
                            throw new ArgumentException(Resources.InvalidDateTimeException);
                        }
                    }

                    this.startTime = value;
                }
            }

            public UtcTime StopTime
            {
                get
                {
                    return this.stopTime;
                }
                internal set
                {
                    if (this.stopTime.Initialized)
                    {
                        throw new ArgumentException(Resources.DateTimeAlreadySetException);
                    }

                    if (value == null)
                    {
                        throw new ArgumentNullException("value");
                    }

                    // A stop value that is not initialized skips the order check, as does any stop
                    // set while start is not yet initialized.
                    if (this.StartTime.Initialized && value.Initialized)
                    {
                        if (value.Time.CompareTo(this.StartTime.Time) < 0)
                        {
                            throw new ArgumentException(Resources.InvalidDateTimeException);
                        }
                    }

                    this.stopTime = value;
                }
            }

            public string TimeZoneIdentifier
            {
                get
                {
                    // Taken from the start time only; the stop time's zone is not consulted.
                    return this.startTime.TimeZoneIdentifier;
                }
            }
            
            public virtual int GetHashCode(int salt)
            {
                return this.StartTime.GetHashCode() | this.StopTime.GetHashCode();
            }     
        }
    }
}
