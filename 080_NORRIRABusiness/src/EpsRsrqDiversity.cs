using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a diversity combination of multiple RSRQ RX values retrived from multiple diversity antena positions.
    /// </summary>
    [Serializable]
    public class EpsRsrqDiversity : BusinessEntity<EpsRsrqDiversity>, ICloneable<EpsRsrqDiversity>
    {
        /// <summary>
        /// Holds the rx x tx array of RSRQ measurements collected on one sample.
        /// Each rx entry must have the same number of txValues.
        /// </summary>
        private readonly List<RsrqTxDiversityValues> rxValues;

        /// <summary>
        /// Holds a single instance of InvalidValue for optimization, using the Singleton pattern.
        /// </summary>
        private static readonly EpsRsrqDiversity SingleInvalidValue;

        /// <summary>
        /// Holds the single underlying RSRQ RX vs TX array.
        /// </summary>
        private class RsrqTxDiversityValues
        {
            /// <summary>
            /// TX RSRQ measurements collected on real radio data channels (singular or diversity)
            /// </summary>
            internal readonly IReadOnlyList<EpsRsrq> TxValues;


            /// <summary>
            /// Creates a new instance of the <see cref="RsrqTxDiversityValues" /> class.
            /// </summary>
            /// <param name="txValues">RSRQ measurements collected on real radio data channels (singular or diversity)</param>
            internal RsrqTxDiversityValues(IReadOnlyList<EpsRsrq> txValues)
            {
                TxValues = txValues;
            }
        }

        /// <summary>
        /// Custom cloning
        /// </summary>
        /// <returns></returns>
        public EpsRsrqDiversity Clone()
        {
            return new EpsRsrqDiversity(this);
        }

        /// <summary>
        /// Gets an instance of <see cref="EpsRsrqDiversity"/> that is considered invalid.
        /// </summary>
        public static EpsRsrqDiversity InvalidValue { get { return SingleInvalidValue; } }


        /// <summary>
        /// Creates an EpsRsrqDiversity object where the number of RX and the number of TX may be any value from 1 to 4.
        /// The rank of each set of TX values must be the same.
        /// </summary>
        /// <param name="txValuesForRx0">Array of TX measurements for the first RX. (mandatory)</param>
        /// <param name="txValuesForRx1">Array of TX measurements for the second RX. (optional)</param>
        /// <param name="txValuesForRx2">Array of TX measurements for the third RX. (optional)</param>
        /// <param name="txValuesForRx3">Array of TX measurements for the fourth RX. (optional)</param>
        /// <example>
        /// EpsRsrqDiversity.CreateMultipleRxByMultipleTx( [A,B], [C,D] )   // 2 RX x 2 TX
        /// EpsRsrqDiversity.CreateMultipleRxByMultipleTx( [A,B], [C,D], [E,F] )   // 3 RX x 2 TX
        /// EpsRsrqDiversity.CreateMultipleRxByMultipleTx( [A,B], [C,D], [E,F], [G,H] )   // 4 RX x 2 TX
        /// EpsRsrqDiversity.CreateMultipleRxByMultipleTx( [A,B,C,D] )   // 1 RX x 4 TX
        /// </example>
        /// <returns><see cref="EpsRsrqDiversity"/> object</returns>
        public static EpsRsrqDiversity CreateMultipleRxByMultipleTx(IReadOnlyList<EpsRsrq> txValuesForRx0, IReadOnlyList<EpsRsrq> txValuesForRx1 = null, IReadOnlyList<EpsRsrq> txValuesForRx2 = null, IReadOnlyList<EpsRsrq> txValuesForRx3 = null)
        {
            List<RsrqTxDiversityValues> txList = new List<RsrqTxDiversityValues>();

            int rank = txValuesForRx0.Count;
            if (rank > 0 && rank <= 4)
            {
                txList.Add(new RsrqTxDiversityValues(txValuesForRx0));
                if (txValuesForRx1 != null && rank == txValuesForRx1.Count)
                {
                    txList.Add(new RsrqTxDiversityValues(txValuesForRx1));
                    if (txValuesForRx2 != null && rank == txValuesForRx2.Count)
                    {
                        txList.Add(new RsrqTxDiversityValues(txValuesForRx2));
                        if (txValuesForRx3 != null && rank == txValuesForRx3.Count)
                        {
                            txList.Add(new RsrqTxDiversityValues(txValuesForRx3));
                        }
                    }
                }
            }

            if (!txList.Any())
            {
                return InvalidValue;
            }
            else
            {
                return new EpsRsrqDiversity(txList);
            }
        }

        /// <summary>
        /// Creates an EpsRsrqDiversity object where the TX and RX diversity ranks are always 2.
        /// </summary>
        /// <param name="txValuesForRx0">TX array for the first RX. (mandatory)</param>
        /// <param name="txValuesForRx1">TX array for the second RX. (mandatory)</param>
        /// <returns><see cref="EpsRsrqDiversity"/> object</returns>
        public static EpsRsrqDiversity Create2RxBy2Tx(IReadOnlyList<EpsRsrq> txValuesForRx0, IReadOnlyList<EpsRsrq> txValuesForRx1)
        {
            if (txValuesForRx0.Count == 2 && txValuesForRx1.Count == 2)
            {
                List<RsrqTxDiversityValues> txList = new List<RsrqTxDiversityValues>();
                txList.Add(new RsrqTxDiversityValues(txValuesForRx0));
                txList.Add(new RsrqTxDiversityValues(txValuesForRx1));
                return new EpsRsrqDiversity(txList);
            }
            else
            {
                return InvalidValue;
            }

        }

        /// <summary>
        /// Creates an <see cref="EpsRsrqDiversity" /> object with a single RX tx array.
        /// </summary>
        /// <param name="txValues">The single RX tx array of RSRQ measurements.</param>
        /// <returns></returns>
        public static EpsRsrqDiversity CreateSingleRxByMultipleTx(params EpsRsrq[] txValues)
        {
            return CreateSingleRxByMultipleTx(new List<EpsRsrq>(txValues));
        }


        /// <summary>
        /// Creates an <see cref="EpsRsrqDiversity" /> object with a single rx tx array.
        /// </summary>
        /// <param name="txValues">The single RX tx array of RSRQ measurements.</param>
        /// <returns><see cref="EpsRsrqDiversity" /> object</returns>
        public static EpsRsrqDiversity CreateSingleRxByMultipleTx(IReadOnlyList<EpsRsrq> txValues)
        {
            if (txValues.Count > 0 && txValues.Count <= 4)
            {
                List<RsrqTxDiversityValues> txList = new List<RsrqTxDiversityValues>();
                txList.Add(new RsrqTxDiversityValues(txValues));
                return new EpsRsrqDiversity(txList);
            }
            else
            {
                return InvalidValue;
            }
        }



        /// <summary>
        /// Creates an EpsRsrqDiversity object consisting of multiple single element arrays, i.e: diversity.
        /// </summary>
        /// <param name="rxValues">Array of RSRQ RX measurements.</param>
        /// <returns><see cref="EpsRsrqDiversity"/> object</returns>
        public static EpsRsrqDiversity CreateMultipleRxBySingleTx(params EpsRsrq[] rxValues)
        {
            return CreateMultipleRxBySingleTx(new List<EpsRsrq>(rxValues));
        }


        /// <summary>
        /// Creates an EpsRsrqDiversity object consisting of multiple single element arrays, i.e: diversity.
        /// </summary>
        /// <param name="rxValues">List of RSRQ RX measurements.</param>
        /// <returns><see cref="EpsRsrqDiversity"/> object</returns>
        public static EpsRsrqDiversity CreateMultipleRxBySingleTx(IReadOnlyList<EpsRsrq> rxValues)
        {
            if (rxValues.Count > 0 && rxValues.Count <= 4)
            {
                List<RsrqTxDiversityValues> txList = new List<RsrqTxDiversityValues>();
                foreach (EpsRsrq rx in rxValues)
                {
                    RsrqTxDiversityValues diversity = new RsrqTxDiversityValues(new List<EpsRsrq>() { rx });
                    txList.Add(diversity);
                }
                return new EpsRsrqDiversity(txList);
            }
            else
            {
                return InvalidValue;
            }
        }


        /// <summary>
        /// Creates an EpsRsrqDiversity resource set by copying an existing EpsRsrqDiversity object.
        /// </summary>
        /// <param name="source"><see cref="EpsRsrqDiversity"/> object to be copied.</param>
        public EpsRsrqDiversity(EpsRsrqDiversity source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            else
            {
                rxValues = source.rxValues;
            }
        }

        /// <summary>
        /// Custom hashcode.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            int hashCode = 0;

            foreach (RsrqTxDiversityValues rsrpValueSet in rxValues)
            {
                foreach (EpsRsrq rx in rsrpValueSet.TxValues)
                {
                    hashCode ^= rx.GetHashCode();
                }
            }

            return hashCode;
        }


        /// <summary>
        /// Gets a value indicating whether this <see cref="EpsRsrqDiversity"/> object holds a valid value or not.
        /// </summary>
        /// <returns>Validity indicator.</returns>
        public bool IsValid()
        {
            return rxValues.Count > 0;
        }

        /// <summary>
        /// Gets a value identifying the TX diversity, or zero if there are no values.
        /// </summary>
        /// <returns>Diversity rank</returns>
        public int TxDiversityRank
        {
            get
            {
                if (rxValues.Count > 0)
                {
                    //TX diversity was added long afer RX diversity, so all RX diversities are always equal , i.e: the number of antennas
                    //is the same for all sets of data
                    return rxValues[0].TxValues.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets a value identifying the RX diversity.
        /// </summary>
        /// <returns>Diversity rank</returns>
        public int RxDiversityRank
        {
            get
            {
                return rxValues.Count;
            }
        }

        /// <summary>
        /// Gets the value for a specified rx antenna and tx antenna.
        /// </summary>
        /// <param name="rxIndex">Rx antenna index.</param>
        /// <param name="txIndex">Tx antenna index.</param>
        /// <returns>RSRQ, or EpsRsrq.InvalidValue if no data or invalid.</returns>
        public EpsRsrq GetRsrqValue(int rxIndex, int txIndex)
        {
            if (this.RxDiversityRank > rxIndex && this.TxDiversityRank > txIndex)
            {
                return rxValues[rxIndex].TxValues[txIndex];
            }
            else
            {
                return EpsRsrq.InvalidValue;
            }
        }



        /// <summary>
        /// Performs the actual comparison. This method gets called on an initialized instance that we know is not null.
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        /// <returns>
        ///     <para>A negative value if this instance is considered to be less than the other object.</para>
        ///     <para>Zero if this instance and the other object are considered to be equal.</para>
        ///     <para>A positive value if this instance is considered to be greater than the other object.</para>
        /// </returns>
        protected override int OnCompareTo(EpsRsrqDiversity other)
        {
            if (other == null)
            {
                return 1;
            }


            int result = this.RxDiversityRank.CompareTo(other.RxDiversityRank);
            if (result == 0)
            {
                result = this.TxDiversityRank.CompareTo(other.TxDiversityRank);

                if (result != 0)
                {
                    return result;
                }

                if (rxValues.Count > 0)
                {
                    for (int i = 0; i < RxDiversityRank; i++)
                    {
                        for (int j = 0; j < TxDiversityRank; j++)
                        {
                            int compareTo = GetRsrqValue(i, j).CompareTo(other.GetRsrqValue(i, j));
                            if (compareTo != 0)
                            {
                                return compareTo;
                            }
                        }
                    }
                }
                return 0;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsRsrqDiversity" /> class.
        /// </summary>
        private EpsRsrqDiversity()
        {
            rxValues = new List<RsrqTxDiversityValues>();
        }


        /// <summary>
        /// Creates a new instance based on a <see cref="List{RsrqTxDiversityValues}"/>.
        /// </summary>
        /// <param name="txList">A list of tx diversity values</param>
        private EpsRsrqDiversity(List<RsrqTxDiversityValues> txList)
        {
            if (txList.Count > 4)
            {
                throw new ArgumentException("Maximum 4x4 diversity is supported.");
            }

            foreach (RsrqTxDiversityValues rsrpValues in txList)
            {
                if (rsrpValues.TxValues.Count != txList[0].TxValues.Count)
                {
                    throw new ArgumentException("All rx arrays must have the same number of values");
                }

                if (rsrpValues.TxValues.Count > 4)
                {
                    throw new ArgumentException("Maximum 4x4 diversity is supported.");
                }
            }

            rxValues = txList;
        }


        /// <summary>
        /// Initializes all static fields that may not be set by member initializers because they depend on other classes' static constructors.
        /// </summary>
        static EpsRsrqDiversity()
        {
            SingleInvalidValue = new EpsRsrqDiversity();
        }
    }
}
