/*
 * Holds two Duration values, IdleToLteTime and UmtsSib19ToLteTime, and moves them to and from the
 * keyed ComplexEventData of a ComplexEventContract. The contract constructor reads each value by
 * its key, and the Data property writes both back under the same keys, so a round trip keeps them.
 * Instances sort by IdleToLteTime first and UmtsSib19ToLteTime second. Copies run each Duration
 * through its own Clone instead of assigning it.
 */
namespace NORRIRA.Refinement.Utility
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;

    /// <summary>
    /// Eutran(LTE) reselection after csfallback information
    /// </summary>
    [Serializable]
    public class EutranReselectionAfterCsFallbackInformation : BusinessEntity<EutranReselectionAfterCsFallbackInformation>, ICloneable<EutranReselectionAfterCsFallbackInformation>
    {
        /// <summary>
        /// The contract constructor and the Data property both use these keys, so renaming one
        /// changes which entry is read and which is written.
        /// </summary>
        const string IdleToLteTimeKey = "IdleToLteTime";
        const string UmtsSib19ToLteTimeKey = "UmtsSib19ToLteTime";
        private Duration idleToLteTime;
        private Duration umtsSib19ToLteTime;

        protected override int OnCompareTo(EutranReselectionAfterCsFallbackInformation other)
        {
            // A null other gives 1, so this instance sorts after it. Otherwise the idle times
            // decide, and the SIB19 times only break a tie.
            int compared = (object)other == null ? 1 : CompareToHelper(this.IdleToLteTime, other.IdleToLteTime);
            if (compared == 0)
            {
                compared = CompareToHelper(this.UmtsSib19ToLteTime, other.UmtsSib19ToLteTime);
            }
            return compared;
        }

        public EutranReselectionAfterCsFallbackInformation Clone()
        {
            return new EutranReselectionAfterCsFallbackInformation(this);
        }

        /// <summary>
        /// Both values start as Duration.InvalidValue, so a default instance holds that marker
        /// instead of unset fields.
        /// </summary>
        public EutranReselectionAfterCsFallbackInformation()
        {
            this.IdleToLteTime = Duration.InvalidValue;
            this.UmtsSib19ToLteTime = Duration.InvalidValue;
        }

        public EutranReselectionAfterCsFallbackInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            this.IdleToLteTime = data.GetDuration(EutranReselectionAfterCsFallbackInformation.IdleToLteTimeKey);
            this.UmtsSib19ToLteTime = data.GetDuration(EutranReselectionAfterCsFallbackInformation.UmtsSib19ToLteTimeKey);
        }

        /// <summary>
        /// Builds a new ComplexEventData on every read, so changing the returned object does not
        /// change this instance.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();
                data.Add(EutranReselectionAfterCsFallbackInformation.IdleToLteTimeKey, this.IdleToLteTime);
                data.Add(EutranReselectionAfterCsFallbackInformation.UmtsSib19ToLteTimeKey, this.UmtsSib19ToLteTime);
                return data;
            }
        }

        /// <summary>
        /// Clone uses this constructor. A null source throws ArgumentNullException before any field
        /// is set.
        /// </summary>
        public EutranReselectionAfterCsFallbackInformation(EutranReselectionAfterCsFallbackInformation source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            this.IdleToLteTime = source.IdleToLteTime.Clone();
            this.UmtsSib19ToLteTime = source.UmtsSib19ToLteTime.Clone();
        }

        public Duration IdleToLteTime
        {
            get
            {
                return idleToLteTime;
            }

            set
            {
                idleToLteTime = value;
            }
        }

        public Duration UmtsSib19ToLteTime
        {
            get
            {
                return umtsSib19ToLteTime;
            }

            set
            {
                umtsSib19ToLteTime = value;
            }
        }

        /// <summary>
        /// XOR ignores which field a hash came from, so swapping the two durations gives the same
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.IdleToLteTime.GetHashCode() ^ this.UmtsSib19ToLteTime.GetHashCode();
        }

        /// <summary>
        /// Orders two values that may be null. A non-null left value delegates to its own
        /// CompareTo, even when the right one is null. A null left value gives -1 against a
        /// non-null right one, and 0 against another null.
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
