/*
 * Holds the summary of a ping series: maximum, minimum and average delay, plus success and failure
 * counts. These are fixed at construction because every setter is private. The constructor rejects
 * null delays, and Clone passes this instance to a constructor that takes it. Equality, hashing
 * and CompareTo all use the same five values. Equals(object) and GetHashCode() route through the
 * IEqualityComparer methods.
 */
#define CODE_ANALYSIS

#region Using Directives

using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Refinement.Utility
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1036",
        Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    public partial class PingResultInformation : ICloneable<PingResultInformation>, IComparable<PingResultInformation>, IEqualityComparer<PingResultInformation>
    {
        #region Private Fields

        private Duration maxDelay;
        private Duration minDelay;
        private Duration averageDelay;
        private int successCount;
        private int failedCount;

        #endregion

        #region Public Methods

        public PingResultInformation Clone()
        {
            return new PingResultInformation(this);
        }

        #endregion
        
        public Duration MaxDelay
        {
            get { return maxDelay; }
            private set { maxDelay = value; }
        }
        
        public Duration MinDelay
        {
            get { return minDelay; }
            private set { minDelay = value; }
        }
        
        public Duration AverageDelay
        {
            get { return averageDelay; }
            private set { averageDelay = value; }
        }
        
        public int SuccessCount
        {
            get { return successCount; }
            private set { successCount = value; }
        }
        
        public int FailedCount
        {
            get { return failedCount; }
            private set { failedCount = value; }
        }

        #region Public Constructor

        /// <summary>
        /// The three delays must be non-null and are checked in turn, so the exception names the
        /// first one that is missing. The counts are stored as given, with no range check.
        /// </summary>
        public PingResultInformation(Duration maxDelay, Duration minDelay, Duration averageDelay, int successCount, int failedCount)
        {
            if (maxDelay == null)
            {
                throw new ArgumentNullException("maxDelay", "maxDelay can not be null.");
            }
            if (minDelay == null)
            {
                throw new ArgumentNullException("minDelay", "minDelay can not be null.");
            }
            if (averageDelay == null)
            {
                throw new ArgumentNullException("averageDelay", "averageDelay can not be null.");
            }

            MaxDelay = maxDelay;
            MinDelay = minDelay;
            AverageDelay = averageDelay;
            SuccessCount = successCount;
            FailedCount = failedCount;
        }

        #endregion

        #region IComparable<PingResultInformation> Members

        /// <summary>
        /// Reports only equal or not equal, not an ordering. It returns 0 when all five values
        /// compare as 0 and -1 otherwise. For example, two results that differ only in FailedCount
        /// give -1 in both directions.
        /// </summary>
        public int CompareTo(PingResultInformation other)
        {
            if (MaxDelay.CompareTo(other.MaxDelay) == 0
                && MinDelay.CompareTo(other.MinDelay) == 0
                && AverageDelay.CompareTo(other.AverageDelay) == 0
                && SuccessCount.CompareTo(other.SuccessCount) == 0
                && FailedCount.CompareTo(other.FailedCount) == 0)
            {
                return 0;
            }

            return -1;
        }

        #endregion

        #region Public Overridden Methods

        public override bool Equals(object obj)
        {
            // A null argument, or an object of another type, makes the cast yield null, so the
            // result is false.
            PingResultInformation other = obj as PingResultInformation;
            if (other != null)
            {
                // Uses this instance as the comparer with itself as x, so both override paths
                // share one definition of equality.
                return Equals(this, other);
            }

            return false;
        }
        
        public override int GetHashCode()
        {
            return GetHashCode(this);
        }

        #endregion
        #region IEqualityComparer<PingResultInformation> Members

        /// <summary>
        /// Compares the three delays with Equals and the counts by value, checking FailedCount
        /// last. Both arguments are dereferenced, so neither may be null.
        /// </summary>
        public bool Equals(PingResultInformation x, PingResultInformation y)
        {
            if (    x.MaxDelay.Equals(y.MaxDelay)
                 && x.MinDelay.Equals(y.MinDelay)
                 && x.AverageDelay.Equals(y.AverageDelay)
                 && x.SuccessCount.Equals(y.SuccessCount))
            {
                return x.FailedCount.Equals(y.FailedCount);
            }

            return false;
        }

        public int GetHashCode(PingResultInformation obj)
        {
            // XOR of the hashes of the same five members that Equals compares.
            return obj.MaxDelay.GetHashCode()
                 ^ obj.MinDelay.GetHashCode()
                 ^ obj.AverageDelay.GetHashCode()
                 ^ obj.SuccessCount.GetHashCode()
                 ^ obj.FailedCount.GetHashCode();
        }

        #endregion
    }
}
