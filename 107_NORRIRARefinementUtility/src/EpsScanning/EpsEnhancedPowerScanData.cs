/*
 * Holds one enhanced power scan: a frequency step, a minimum frequency and a read-only list of
 * received signal strength points. Both frequency setters are private and the points sit behind a
 * read-only wrapper, so a constructor or Clone sets every value. Clone rebuilds the frequencies
 * from their hertz values. Valid requires all three parts, and OnCompareTo orders scans by step,
 * then minimum frequency, then point count, then summed dBm level.
 */
namespace NORRIRA.Refinement.Utility.EpsScanning
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    [Serializable]
    public class EpsEnhancedPowerScanData : BusinessEntity<EpsEnhancedPowerScanData>, ICloneable<EpsEnhancedPowerScanData>
    {
        private Frequency FrequencyStepValue;
        private Frequency MinimumFrequencyValue;
        /// <summary>
        /// Every constructor installs a non-null read-only list here, and Clone sets it on the new
        /// instance through its initializer.
        /// </summary>
        private ReadOnlyCollection<ReceivedSignalStrength> m_dataPoints;

        public EpsEnhancedPowerScanData Clone()
        {
            // A Frequency whose Hertz is null becomes Frequency.InvalidValue instead of being
            // cast, so an invalid step or minimum stays invalid in the copy. The point list is
            // wrapped, not copied: the new ReadOnlyCollection presents the same underlying list as
            // this instance.
            EpsEnhancedPowerScanData clone = new EpsEnhancedPowerScanData
            {
                FrequencyStep = (FrequencyStep.Hertz != null) 
                    ? new Frequency((double)FrequencyStep.Hertz, Unit.Hertz) 
                    : Frequency.InvalidValue,
                MinimumFrequency = (MinimumFrequency.Hertz != null)
                    ? new Frequency((double)MinimumFrequency.Hertz, Unit.Hertz)
                    : Frequency.InvalidValue,
                m_dataPoints = new ReadOnlyCollection<ReceivedSignalStrength>(m_dataPoints)
            };
            return clone;
        }
        
        public EpsEnhancedPowerScanData()
        {
            FrequencyStep = Frequency.InvalidValue;
            MinimumFrequency = Frequency.InvalidValue;
            // An empty list rather than null lets Count-based members such as Valid and
            // OnCompareTo run without a null check.
            m_dataPoints = new List<ReceivedSignalStrength>().AsReadOnly();
        }

        public EpsEnhancedPowerScanData(Frequency frequencyStep, Frequency minimumFrequency, IEnumerable<ReceivedSignalStrength> dataPoints)
        {
            this.FrequencyStep = frequencyStep;
            this.MinimumFrequency = minimumFrequency;
            // Copying into a fresh List keeps later changes to the caller's sequence out of this
            // object; a null sequence makes the List constructor throw ArgumentNullException.
            this.m_dataPoints = new List<ReceivedSignalStrength>(dataPoints).AsReadOnly();
        }

        public override int GetHashCode()
        {
            // Combines only the two frequencies and the point count, so scans that differ only in
            // point levels share a hash: two three-point scans with equal step and minimum hash
            // alike whatever their dBm values.
            return FrequencyStep.GetHashCode() ^ MinimumFrequency.GetHashCode() ^ m_dataPoints.Count.GetHashCode();            
        }

        public Frequency FrequencyStep
        {
            get
            {
                return FrequencyStepValue;
            }
            private set
            {
                FrequencyStepValue = value;
            }
        }

        public Frequency MinimumFrequency
        {
            get
            {
                return MinimumFrequencyValue;
            }
            private set
            {
                MinimumFrequencyValue = value;
            }
        }

        public int TotalPoints
        {
            get
            {
                if (this.m_dataPoints != null)
                {
                    return this.m_dataPoints.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        public ReadOnlyCollection<ReceivedSignalStrength> DataPoints
        {
            get
            {
                return this.m_dataPoints;
            }
        }
        public Boolean Valid
        {
            get
            {
                // A scan counts as usable only with both frequencies present and at least one
                // point, so a default-constructed instance is never valid.
                return ((this.FrequencyStep != null) && (this.MinimumFrequency != null) && (this.m_dataPoints.Count > 0));
            }
        }

        protected override int OnCompareTo(EpsEnhancedPowerScanData other)
        {
            if (other == null)
            {
                return 1;
            }


            int result;

            result = 0;
            // A null step sorts below any set step; two null steps tie, and the comparison falls
            // through to the next key.
            if (FrequencyStep != null)
            {
                if (other.FrequencyStep != null)
                {
                    result = FrequencyStep.CompareTo(other.FrequencyStep);
                }
                else
                {
                    result = 1;
                }
            }
            else if (other.FrequencyStep != null)
            {
                result = -1;
            }
            else
            {
                // Both are in the dissallowed state, all good
            }

            if (result == 0)
            {
                if (MinimumFrequency != null)
                {
                    if (other.MinimumFrequency != null)
                    {
                        result = MinimumFrequency.CompareTo(other.MinimumFrequency);
                    }
                    else
                    {
                        result = 1;
                    }
                }
                else if (other.MinimumFrequency != null)
                {
                    result = -1;
                }
                else
                {
                    // Both are in the dissallowed state, all good
                }

                if (result == 0)
                {
                    // With equal frequencies, the scan holding more points ranks higher.
                    if (m_dataPoints.Count > other.m_dataPoints.Count)
                    {
                        result = 1;
                    }
                    else if (m_dataPoints.Count < other.m_dataPoints.Count)
                    {
                        result = -1;
                    }
                }
            }

            // A tie at this point means the point counts are equal, so the last key is the total
            // of all point levels in dBm: points of -70 and -80 (sum -150) rank above -75 and -80
            // (sum -155), giving 1.
            if (result == 0)
            {
                if (m_dataPoints.Count > 0)
                {
                    if (other.m_dataPoints.Count > 0)
                    {
                        if (m_dataPoints.Sum(item => item.ToDouble(Unit.dBm).Value) > other.m_dataPoints.Sum(otherItem => otherItem.ToDouble(Unit.dBm).Value))
                        {
                            result = 1;
                        }
                        else if (m_dataPoints.Sum(item => item.ToDouble(Unit.dBm).Value) < other.m_dataPoints.Sum(otherItem => otherItem.ToDouble(Unit.dBm).Value))
                        {
                            result = -1;
                        }
                    }
                    else
                    {
                        result = 1;
                    }
                }
                else if (other.m_dataPoints.Count > 0)
                {
                    result = -1;
                }
            }

            return result;
        }
    }  
}
