/*
 * Holds the signal strength of one carrier channel together with the three channels below it and
 * the three above it, and derives carrier-to-adjacent differences in dBm from them. The
 * seven-value constructor turns null arguments into GsmSignalStrength.InvalidValue. The copy
 * constructor and Clone copy the seven values as they are. Setters are private, so an item's
 * values stay fixed once it is built. OnCompareTo orders items by the adjacent channels from
 * Minus3 up to Plus3 and then by the carrier, and a valid value ranks above an invalid or null
 * one.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Utility
{
    [Serializable]
    public class AdjacentMeasurementItem : BusinessEntity<AdjacentMeasurementItem>, ICloneable<AdjacentMeasurementItem>
    {
        /// <summary>
        /// The six keys run 0 to 5 from the lowest adjacent channel to the highest. They match the
        /// positions in AdjacentSignalStrengths and CarrierToAdjacentRatios, and both of those
        /// leave out the carrier.
        /// </summary>
        public const int LowerMinusThreeKey = 0;
        public const int LowerMinusTwoKey = 1;
        public const int LowerMinusOneKey = 2;
        public const int UpperPlusOneKey = 3;
        public const int UpperPlusTwoKey = 4;
        public const int UpperPlusThreeKey = 5;

        /// <summary>
        /// These are display labels for the same six offsets, in the same order as the keys above.
        /// </summary>
        public const string Minus3Name = "ARFCN -3";
        public const string Minus2Name = "ARFCN -2";
        public const string Minus1Name = "ARFCN -1";
        public const string Plus1Name = "ARFCN +1";
        public const string Plus2Name = "ARFCN +2";
        public const string Plus3Name = "ARFCN +3";

        private GsmSignalStrength minus3;
        private GsmSignalStrength minus2;
        private GsmSignalStrength minus1;
        private GsmSignalStrength center;
        private GsmSignalStrength plus1;
        private GsmSignalStrength plus2;
        private GsmSignalStrength plus3;

        #region ICloneable Members

        public AdjacentMeasurementItem Clone()
        {
            return new AdjacentMeasurementItem(this);
        }

        #endregion

        /// <summary>
        /// Each null argument is replaced by InvalidValue, so the getters return an invalid
        /// strength instead of null for a channel that was not measured.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1025", Justification = "Parameter array is not feasible here. We want exactly these four...")]
        public AdjacentMeasurementItem(
            GsmSignalStrength minus3, 
            GsmSignalStrength minus2, 
            GsmSignalStrength minus1, 
            GsmSignalStrength center, 
            GsmSignalStrength plus1, 
            GsmSignalStrength plus2, 
            GsmSignalStrength plus3)
        {
            Minus3 = minus3 ?? GsmSignalStrength.InvalidValue;
            Minus2 = minus2 ?? GsmSignalStrength.InvalidValue;
            Minus1 = minus1 ?? GsmSignalStrength.InvalidValue;
            Center = center ?? GsmSignalStrength.InvalidValue;
            Plus1 = plus1 ?? GsmSignalStrength.InvalidValue;
            Plus2 = plus2 ?? GsmSignalStrength.InvalidValue;
            Plus3 = plus3 ?? GsmSignalStrength.InvalidValue;
        }

        /// <summary>
        /// The source's seven values are assigned directly and are not cloned. A null source throws
        /// before any field is set.
        /// </summary>
        public AdjacentMeasurementItem(AdjacentMeasurementItem source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            this.Minus3 = source.Minus3;
            this.Minus2 = source.Minus2;
            this.Minus1 = source.Minus1;
            this.Center = source.Center;
            this.Plus1 = source.Plus1;
            this.Plus2 = source.Plus2;
            this.Plus3 = source.Plus3;

        }

        /// <summary>
        /// The hash XORs the seven channel hashes, so two items with equal channel values hash the
        /// same. It calls GetHashCode on every property, so it depends on the constructors having
        /// replaced nulls.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Minus3.GetHashCode() ^ this.Minus2.GetHashCode() ^ this.Minus1.GetHashCode() ^ this.Center.GetHashCode() ^ this.Plus1.GetHashCode() ^ this.Plus2.GetHashCode() ^ this.Plus3.GetHashCode();
        }

        /* Lowest */
        public GsmSignalStrength Minus3
        {
            get
            {
                return minus3;
            }
            private set
            {
                minus3 = value;
            }
        }

        /* Low */
        public GsmSignalStrength Minus2
        {
            get
            {
                return minus2;
            }
            private set
            {
                minus2 = value;
            }
        }

        /* Low */
        public GsmSignalStrength Minus1
        {
            get
            {
                return minus1;
            }
            private set
            {
                minus1 = value;
            }
        }

        /* Carrier channel*/
        public GsmSignalStrength Center
        {
            get
            {
                return center;
            }
            private set
            {
                center = value;
            }
        }

        /* High */
        public GsmSignalStrength Plus1
        {
            get
            {
                return plus1;
            }
            private set
            {
                plus1 = value;
            }
        }

        /* High */
        public GsmSignalStrength Plus2
        {
            get
            {
                return plus2;
            }
            private set
            {
                plus2 = value;
            }
        }

        /* Highest */
        public GsmSignalStrength Plus3
        {
            get
            {
                return plus3;
            }
            private set
            {
                plus3 = value;
            }
        }

        public double? CarrierToAdjacentMinus3
        {
            get
            {
                double? carrier = this.Center.ToDouble(Unit.Dbm);
                double? value = this.Minus3.ToDouble(Unit.Dbm);
                double? carrierToAdjacent = null;

                if (carrier.HasValue && value.HasValue)
                    carrierToAdjacent = carrier.Value - value.Value;

                return carrierToAdjacent;
            }
        }

        public double? CarrierToAdjacentMinus2
        {
            get
            {
                double? carrier = this.Center.ToDouble(Unit.Dbm);
                double? value = this.Minus2.ToDouble(Unit.Dbm);
                double? carrierToAdjacent = null;

                if (carrier.HasValue && value.HasValue)
                    carrierToAdjacent = carrier.Value - value.Value;

                return carrierToAdjacent;
            }
        }

        public double? CarrierToAdjacentMinus1
        {
            get
            {
                double? carrier = this.Center.ToDouble(Unit.Dbm);
                double? value = this.Minus1.ToDouble(Unit.Dbm);
                double? carrierToAdjacent = null;

                if (carrier.HasValue && value.HasValue)
                    carrierToAdjacent = carrier.Value - value.Value;

                return carrierToAdjacent;
            }
        }

        public double? CarrierToAdjacentPlus1
        {
            get
            {
                double? carrier = this.Center.ToDouble(Unit.Dbm);
                double? value = this.Plus1.ToDouble(Unit.Dbm);
                double? carrierToAdjacent = null;

                if (carrier.HasValue && value.HasValue)
                    carrierToAdjacent = carrier.Value - value.Value;

                return carrierToAdjacent;
            }
        }

        public double? CarrierToAdjacentPlus2
        {
            get
            {
                double? carrier = this.Center.ToDouble(Unit.Dbm);
                double? value = this.Plus2.ToDouble(Unit.Dbm);
                double? carrierToAdjacent = null;

                if (carrier.HasValue && value.HasValue)
                    carrierToAdjacent = carrier.Value - value.Value;

                return carrierToAdjacent;
            }
        }

        public double? CarrierToAdjacentPlus3
        {
            get
            {
                double? carrier = this.Center.ToDouble(Unit.Dbm);
                double? value = this.Plus3.ToDouble(Unit.Dbm);
                double? carrierToAdjacent = null;

                if (carrier.HasValue && value.HasValue)
                    carrierToAdjacent = carrier.Value - value.Value;

                return carrierToAdjacent;
            }
        }

        /// <summary>
        /// Each call builds a new list of the six adjacent strengths, from lowest to highest,
        /// without the carrier. Changing the returned list does not change the item, and any null
        /// slot is reported as InvalidValue.
        /// </summary>
        public IEnumerable<GsmSignalStrength> AdjacentSignalStrengths
        {
            get
            {
                List<GsmSignalStrength> signalStrengths = new List<GsmSignalStrength>();
                signalStrengths.Add(this.Minus3 ?? GsmSignalStrength.InvalidValue);
                signalStrengths.Add(this.Minus2 ?? GsmSignalStrength.InvalidValue);
                signalStrengths.Add(this.Minus1 ?? GsmSignalStrength.InvalidValue);
                signalStrengths.Add(this.Plus1 ?? GsmSignalStrength.InvalidValue);
                signalStrengths.Add(this.Plus2 ?? GsmSignalStrength.InvalidValue);
                signalStrengths.Add(this.Plus3 ?? GsmSignalStrength.InvalidValue);

                return signalStrengths;
            }
        }

        /// <summary>
        /// The six ratios come in the same order as AdjacentSignalStrengths. Any entry can be null
        /// when either level has no dBm value.
        /// </summary>
        public IEnumerable<double?> CarrierToAdjacentRatios
        {
            get
            {
                List<double?> signalQualityRatios = new List<double?>();
                signalQualityRatios.Add(this.CarrierToAdjacentMinus3);
                signalQualityRatios.Add(this.CarrierToAdjacentMinus2);
                signalQualityRatios.Add(this.CarrierToAdjacentMinus1);
                signalQualityRatios.Add(this.CarrierToAdjacentPlus1);
                signalQualityRatios.Add(this.CarrierToAdjacentPlus2);
                signalQualityRatios.Add(this.CarrierToAdjacentPlus3);

                return signalQualityRatios;
            }
        }

        /// <summary>
        /// A null other returns 1, so a present item ranks above a missing one. The channels are
        /// then checked in a fixed order: Minus3, Minus2, Minus1, Plus1, Plus2, Plus3, and last
        /// Center. If this value is valid, Compare decides. If only other's is valid, the result is
        /// -1. If both are invalid, the comparison stays 0 and the next channel is tried. Every
        /// block after the first runs only while the comparison is 0, so the first channel that
        /// differs decides the order. For example, with both Minus3 values invalid, this.Minus2 at
        /// -70 and other.Minus2 invalid give 1.
        /// </summary>
        protected override int OnCompareTo(AdjacentMeasurementItem other)
        {
            if (other == null)
                return 1;

            int comparison = 0;

            if (IsNotNullAndValid(this.Minus3))
                comparison = Compare(this.Minus3, other.Minus3);
            else if (IsNotNullAndValid(other.Minus3))
                return -1;

            if (comparison == 0)
            {
                if (IsNotNullAndValid(this.Minus2))
                {
                    comparison = Compare(this.Minus2, other.Minus2);
                    if (comparison != 0)
                        return comparison;
                }
                else if (IsNotNullAndValid(other.Minus2))
                    return -1;
            }
            if (comparison == 0)
            {
                if (IsNotNullAndValid(this.Minus1))
                    comparison = Compare(this.Minus1, other.Minus1);
                else if (IsNotNullAndValid(other.Minus1))
                    return -1;
            }

            if (comparison == 0)
            {
                if (IsNotNullAndValid(this.Plus1))
                    comparison = Compare(this.Plus1, other.Plus1);
                else if (IsNotNullAndValid(other.Plus1))
                    return -1;
            }

            if (comparison == 0)
            {
                if (IsNotNullAndValid(this.Plus2))
                {
                    comparison = Compare(this.Plus2, other.Plus2);
                    if (comparison != 0)
                        return comparison;
                }
                else if (IsNotNullAndValid(other.Plus2))
                    return -1;
            }
            if (comparison == 0)
            {
                if (IsNotNullAndValid(this.Plus3))
                    comparison = Compare(this.Plus3, other.Plus3);
                else if (IsNotNullAndValid(other.Plus3))
                    return -1;
            }

            // The carrier is compared last, so it only breaks ties between items whose six
            // adjacent channels are all equal or all invalid.
            if (comparison == 0)
            {
                if (IsNotNullAndValid(this.Center))
                    comparison = Compare(this.Center, other.Center);
                else if (IsNotNullAndValid(other.Center))
                    return -1;
            }          

            return comparison;
        }

        /// <summary>
        /// The caller has already checked that thisone is valid. So when other is null or invalid,
        /// thisone ranks higher and the method returns 1. When both are valid, GsmSignalStrength's
        /// own CompareTo decides.
        /// </summary>
        private static int Compare(GsmSignalStrength thisone, GsmSignalStrength other)
        {
            if (IsNotNullAndValid(other))
                return thisone.CompareTo(other);
            else
                return 1;
        }

        /// <summary>
        /// A null value and a value whose IsValid is false both count as missing.
        /// </summary>
        private static bool IsNotNullAndValid(GsmSignalStrength ss)
        {
            return ss != null && ss.IsValid;
        }
    }
}
