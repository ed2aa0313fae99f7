/*
 * Holds one set of LTE cell scan measurements as a serializable business entity: PschRp, SschRp,
 * SchRq, carrier frequency offset, time offset, SchCinr, RsCinr, RSRP, RSRQ, delay spread and
 * BchRssi. Absent object-typed readings are held as their type's InvalidValue wherever the code
 * substitutes it, and absent numeric readings are held as null. The time offset is range-checked
 * on every assignment and falls back to double.MinValue outside 0 to 19200. The copy constructor
 * backs Clone, Clear resets every value to its empty state, and GetHashCode and OnCompareTo both
 * cover the same eleven properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.EpsScanning
{
    /// <summary>
    /// Represents Eps(Lte) cell scanning data item.
    /// </summary>
    [Serializable]
    public partial class EpsCellScanDataItem : BusinessEntity<EpsCellScanDataItem>, ICloneable<EpsCellScanDataItem>
    {
        /// <summary>
        /// TIME_OFFSET invalid값.
        /// </summary>
        public const double TimeOffsetInvalidValue = double.MinValue;

        /// <summary>
        /// TIME_OFFSET min값.
        /// </summary>
        public const double TimeOffsetMinValue = 0.0;

        /// <summary>
        /// TIME_OFFSET max값.
        /// </summary>
        public const double TimeOffsetMaxValue = 19200.0;

        #region 변수

        /// <summary>
        /// TIME_OFFSET.
        /// </summary>
        private double timeOffset = TimeOffsetInvalidValue;

        /// <summary>
        /// RSRP.
        /// </summary>
        private EpsRsrp rsrp = EpsRsrp.InvalidValue;

        /// <summary>
        /// RSRQ.
        /// </summary>
        private EpsRsrq rsrq = EpsRsrq.InvalidValue;

        /// <summary>
        /// BCH_RSSI.
        /// </summary>
        private ReceivedSignalStrength bchRssi = ReceivedSignalStrength.InvalidValue;

        /// <summary>
        /// PSCH_RP.
        /// </summary>
        private ReceivedSignalStrength pschRp;

        /// <summary>
        /// SSCH_RP.
        /// </summary>
        private ReceivedSignalStrength sschRp;

        /// <summary>
        /// SCH_RQ.
        /// </summary>
        private double? schRq;

        /// <summary>
        /// CARRIER_FREQUENCY_OFFSET.
        /// </summary>
        private double? carrierFrequencyOffset;

        /// <summary>
        /// SCH_CINR.
        /// </summary>
        private double? schCinr;

        /// <summary>
        /// RS_CINR.
        /// </summary>
        private double? rsCinr;

        /// <summary>
        /// DELAY_SPREAD.
        /// </summary>
        private int? delaySpread;

        #endregion

        #region 생성자

        /// <summary>
        /// 기본 생성자.
        /// </summary>
        /// <param name="pschRp">PSCH RP.</param>
        /// <param name="sschRp">SSCH RP.</param>
        /// <param name="schRq">Sch RQ.</param>
        /// <param name="cfo">CFO.</param>
        /// <param name="timeOffset">Time offset.</param>
        /// <param name="schCinr">Sch CINR.</param>
        /// <param name="rsCinr">Rs CINR.</param>
        /// <param name="rsrp">RSRP.</param>
        /// <param name="rsrq">RSRQ.</param>
        /// <param name="delaySpread">Delay spread.</param>
        /// <param name="bchRssi">BCH RSSI.</param>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        public EpsCellScanDataItem(
            ReceivedSignalStrength pschRp,
            ReceivedSignalStrength sschRp,
            double? schRq,
            double? cfo,
            double timeOffset,
            double? schCinr,
            double? rsCinr,
            EpsRsrp rsrp,
            EpsRsrq rsrq,
            int? delaySpread,
            ReceivedSignalStrength bchRssi)
        {
            // Each null reference argument is replaced by its type's InvalidValue, so the item
            // starts with no null readings; for PschRp and SschRp this is the only place that
            // happens, because their setters store whatever they are given.
            this.PschRp = pschRp ?? ReceivedSignalStrength.InvalidValue;
            this.SschRp = sschRp ?? ReceivedSignalStrength.InvalidValue;
            this.SchRq = schRq;
            this.CarrierFrequencyOffset = cfo;
            // Goes through the range-checked setter, so a timeOffset of -1 or 20000 is stored as
            // TimeOffsetInvalidValue.
            this.TimeOffset = timeOffset;
            this.SchCinr = schCinr;
            this.RsCinr = rsCinr;
            this.Rsrq = rsrq ?? EpsRsrq.InvalidValue;
            this.Rsrp = rsrp ?? EpsRsrp.InvalidValue;
            this.DelaySpread = delaySpread;
            this.BchRssi = bchRssi ?? ReceivedSignalStrength.InvalidValue;
        }

        /// <summary>
        /// Copy 생성자.
        /// </summary>
        /// <param name="source">복사 원본.</param>
        public EpsCellScanDataItem(EpsCellScanDataItem source)
        {
            // Rejects a null source before any property of it is read.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Reference-typed readings are assigned, not cloned, so the source and the copy share
            // the same ReceivedSignalStrength, EpsRsrp and EpsRsrq instances.
            this.PschRp = source.PschRp;
            this.SschRp = source.SschRp;
            this.SchRq = source.SchRq;
            this.CarrierFrequencyOffset = source.CarrierFrequencyOffset;
            // The setter runs again here; an invalid marker in the source fails the range check
            // and is turned back into the same marker.
            this.TimeOffset = source.TimeOffset;
            this.SchCinr = source.SchCinr;
            this.RsCinr = source.RsCinr;
            this.Rsrq = source.Rsrq;
            this.Rsrp = source.Rsrp;
            this.DelaySpread = source.DelaySpread;
            this.BchRssi = source.BchRssi;
        }

        #endregion

        #region 객체 프로퍼리

        /// <summary>
        /// Gets or sets PSCH_RP.
        /// </summary>
        public ReceivedSignalStrength PschRp
        {
            get { return this.pschRp; }
            set { this.pschRp = value; }
        }

        /// <summary>
        /// Gets or sets SSCH_RP.
        /// </summary>
        public ReceivedSignalStrength SschRp
        {
            get { return this.sschRp; }
            set { this.sschRp = value; }
        }

        /// <summary>
        /// Gets or sets SCH_RQ.
        /// </summary>
        public double? SchRq
        {
            get { return this.schRq; }
            set { this.schRq = value; }
        }

        /// <summary>
        /// Gets or sets CARRIER_FREQUENCY_OFFSET.
        /// </summary>
        public double? CarrierFrequencyOffset
        {
            get { return this.carrierFrequencyOffset; }
            set { this.carrierFrequencyOffset = value; }
        }

        /// <summary>
        /// Gets or sets SCH_CINR.
        /// </summary>
        public double? SchCinr
        {
            get { return this.schCinr; }
            set { this.schCinr = value; }
        }

        /// <summary>
        /// Gets or sets RS_CINR.
        /// </summary>
        public double? RsCinr
        {
            get { return this.rsCinr; }
            set { this.rsCinr = value; }
        }

        /// <summary>
        /// Gets or sets RSRP.
        /// </summary>
        public EpsRsrp Rsrp
        {
            get { return this.rsrp; }
            // A null assignment becomes EpsRsrp.InvalidValue, so OnCompareTo and GetHashCode can
            // call into Rsrp without a null check.
            set { this.rsrp = value ?? EpsRsrp.InvalidValue; }
        }

        /// <summary>
        /// Gets or sets RSRQ.
        /// </summary>
        public EpsRsrq Rsrq
        {
            get { return this.rsrq; }
            // A null assignment becomes EpsRsrq.InvalidValue, keeping Rsrq non-null.
            set { this.rsrq = value ?? EpsRsrq.InvalidValue; }
        }

        /// <summary>
        /// Gets or sets BCH_RSSI.
        /// </summary>
        public ReceivedSignalStrength BchRssi
        {
            get { return this.bchRssi; }
            // A null assignment becomes ReceivedSignalStrength.InvalidValue, keeping BchRssi
            // non-null.
            set { this.bchRssi = value ?? ReceivedSignalStrength.InvalidValue; }
        }

        /// <summary>
        /// Gets or sets DELAY_SPREAD.
        /// </summary>
        public int? DelaySpread
        {
            get { return this.delaySpread; }
            set { this.delaySpread = value; }
        }

        /// <summary>
        /// Gets or sets TIME_OFFSET.
        /// </summary>
        public double TimeOffset
        {
            get { return this.timeOffset; }
            set
            {
                // The range is inclusive, so 0 and 19200 are kept, while -0.1 or 19200.5 become
                // double.MinValue; NaN fails both comparisons and also becomes the marker.
                if (value >= TimeOffsetMinValue && value <= TimeOffsetMaxValue)
                {
                    this.timeOffset = value;
                }
                else
                {
                    this.timeOffset = TimeOffsetInvalidValue;
                }
            }
        }

        #endregion

        #region 객체 함수

        /// <summary>
        /// 복사본을 모환한다.
        /// </summary>
        /// <returns>복사본.</returns>
        public EpsCellScanDataItem Clone()
        {
            // Delegates to the copy constructor, so the clone shares the reading objects with this
            // item.
            return new EpsCellScanDataItem(this);
        }

        /// <summary>
        /// 값을 초기화한다.
        /// </summary>
        public void Clear()
        {
            this.PschRp = ReceivedSignalStrength.InvalidValue;
            this.SschRp = ReceivedSignalStrength.InvalidValue;
            this.SchRq = null;
            this.CarrierFrequencyOffset = null;
            // The marker is below TimeOffsetMinValue, so the setter reaches its else branch and
            // stores the marker unchanged.
            this.TimeOffset = TimeOffsetInvalidValue;
            this.SchCinr = null;
            this.RsCinr = null;
            this.Rsrq = EpsRsrq.InvalidValue;
            this.Rsrp = EpsRsrp.InvalidValue;
            this.DelaySpread = null;
            this.BchRssi = ReceivedSignalStrength.InvalidValue;
        }

        /// <summary>
        /// Return hash value.
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            // Combines the property hashes with XOR; a nullable without a value contributes 0, and
            // two properties whose hashes are equal cancel each other out.
            return this.PschRp.GetHashCode()
                ^ this.SschRp.GetHashCode()
                ^ this.SchRq.GetHashCode()
                ^ this.CarrierFrequencyOffset.GetHashCode()
                ^ this.TimeOffset.GetHashCode()
                ^ this.SchCinr.GetHashCode()
                ^ this.RsCinr.GetHashCode()
                ^ this.Rsrq.GetHashCode()
                ^ this.Rsrp.GetHashCode()
                ^ this.DelaySpread.GetHashCode()
                ^ this.BchRssi.GetHashCode();
        }

        /// <summary>
        /// 파라미터로 넘어온 객체와 비교한다.
        /// </summary>
        /// <param name="other">비교할 객체.</param>
        /// <returns>비교결과.</returns>
        protected override int OnCompareTo(EpsCellScanDataItem other)
        {
            // Any instance sorts after null.
            if (other == null)
            {
                return 1;
            }

            // Compares property by property and stops at the first nonzero result;
            // CarrierFrequencyOffset is compared near the end, after DelaySpread.
            int comp = this.PschRp.CompareTo(other.PschRp);

            if (comp == 0)
            {
                comp = this.SschRp.CompareTo(other.SschRp);
            }

            if (comp == 0)
            {
                // Nullable properties go through NullableComparer.CompareTo instead of calling
                // CompareTo on the values.
                comp = NullableComparer.CompareTo(this.SchRq, other.SchRq);
            }

            if (comp == 0)
            {
                // An invalid time offset is double.MinValue, so it sorts before every valid
                // offset.
                comp = this.TimeOffset.CompareTo(other.TimeOffset);
            }

            if (comp == 0)
            {
                comp = NullableComparer.CompareTo(this.SchCinr, other.SchCinr);
            }

            if (comp == 0)
            {
                comp = NullableComparer.CompareTo(this.RsCinr, other.RsCinr);
            }

            if (comp == 0)
            {
                comp = this.Rsrq.CompareTo(other.Rsrq);
            }

            if (comp == 0)
            {
                comp = this.Rsrp.CompareTo(other.Rsrp);
            }

            if (comp == 0)
            {
                comp = NullableComparer.CompareTo(this.DelaySpread, other.DelaySpread);
            }

            if (comp == 0)
            {
                comp = NullableComparer.CompareTo(this.CarrierFrequencyOffset, other.CarrierFrequencyOffset);
            }

            if (comp == 0)
            {
                comp = this.BchRssi.CompareTo(other.BchRssi);
            }

            // The result is zero only when all eleven compared values are equal by their own
            // comparisons.
            return comp;
        }

        #endregion
    }
}
