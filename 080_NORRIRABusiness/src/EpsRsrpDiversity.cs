/*
 * Holds RSRP measurements as a grid of up to four receive groups, each with the same number (one
 * to four) of transmit values. The static factories check the input shapes, wrap each receive
 * group's list in an RsrpTxDiversityValues, and pass the groups to the private list constructor,
 * which enforces the size rules again. Any input the factories reject yields the shared
 * InvalidValue instance, whose group list is empty. Readers use the two ranks and GetRsrpValue,
 * and ordering compares shape first and then the values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// RSRP Diversity implementation where values must be grouped by Receive and Transmit antenna.
    /// 
    /// The number of transmit values must be identical in all the receive groups, the outer list must contain
    /// maximum four entries.
    /// </summary>
    [Serializable]
    public class EpsRsrpDiversity : BusinessEntity<EpsRsrpDiversity>, ICloneable<EpsRsrpDiversity>
    {
        /// <summary>
        /// Wraps one receive group's transmit values; the list reference it is given is stored as
        /// is, not copied.
        /// </summary>
        private class RsrpTxDiversityValues
        {
            internal readonly IReadOnlyList<EpsRsrp> TxValues;

            internal RsrpTxDiversityValues(IReadOnlyList<EpsRsrp> txValues)
            {
                TxValues = txValues;
            }
        }

        /// <summary>
        /// Outer index is the receive antenna and inner index the transmit antenna; empty only for
        /// the invalid instance.
        /// </summary>
        private readonly List<RsrpTxDiversityValues> rxValues;
        /// <summary>
        /// Built once by the static constructor and returned by every factory that rejects its
        /// input.
        /// </summary>
        private static readonly EpsRsrpDiversity SingleInvalidValue;

        public EpsRsrpDiversity Clone()
        {
            return new EpsRsrpDiversity(this);
        }

        public static EpsRsrpDiversity InvalidValue
        {
            get { return SingleInvalidValue; }
        }

        /// <summary>
        /// Only a leading run of groups is kept: each later group is added only if every earlier
        /// one was added and its count equals rx0's. For example, with counts 2, 3, 2 only rx0 is
        /// kept and rx2 is dropped, even though it matches. txValuesForRx0 must not be null because
        /// its Count is read first.
        /// </summary>
        public static EpsRsrpDiversity CreateMultipleRxByMultipleTx(
            IReadOnlyList<EpsRsrp> txValuesForRx0,
            IReadOnlyList<EpsRsrp> txValuesForRx1 = null,
            IReadOnlyList<EpsRsrp> txValuesForRx2 = null,
            IReadOnlyList<EpsRsrp> txValuesForRx3 = null)
        {
            List<RsrpTxDiversityValues> tx = new List<RsrpTxDiversityValues>();
            // Every further group must match val, the transmit count of rx0, which must be 1 to 4.
            int val = txValuesForRx0.Count;

            if (val > 0 && val <= 4)
            {
                RsrpTxDiversityValues values = new RsrpTxDiversityValues(txValuesForRx0);
                tx.Add(values);

                if (txValuesForRx1 != null && val == txValuesForRx1.Count)
                {
                    RsrpTxDiversityValues temp = new RsrpTxDiversityValues(txValuesForRx1);
                    tx.Add(temp);

                    if (txValuesForRx2 != null && val == txValuesForRx2.Count)
                    {
                        RsrpTxDiversityValues temp2 = new RsrpTxDiversityValues(txValuesForRx2);
                        tx.Add(temp2);

                        if (txValuesForRx3 != null && val == txValuesForRx3.Count)
                        {
                            RsrpTxDiversityValues temp3 = new RsrpTxDiversityValues(txValuesForRx3);
                            tx.Add(temp3);
                        }
                    }
                }
            }

            // Empty only when rx0's count was outside 1 to 4.
            if (!tx.Any())
            {
                return InvalidValue;
            }

            return new EpsRsrpDiversity(tx);
        }

        /// <summary>
        /// Succeeds only when both lists hold exactly two values; any other count returns
        /// InvalidValue.
        /// </summary>
        public static EpsRsrpDiversity Create2RxBy2Tx(IReadOnlyList<EpsRsrp> txValuesForRx0,
                                                    IReadOnlyList<EpsRsrp> txValuesForRx1)
        {
            List<RsrpTxDiversityValues> tx;

            if (txValuesForRx0.Count == 2 && txValuesForRx1.Count == 2)
            {
                tx = new List<RsrpTxDiversityValues>();
                tx.Add(new RsrpTxDiversityValues(txValuesForRx0));
                tx.Add(new RsrpTxDiversityValues(txValuesForRx1));
            }
            else
            {
                return InvalidValue;
            }
            return new EpsRsrpDiversity(tx);
        }
        public static EpsRsrpDiversity CreateSingleRxByMultipleTx(params EpsRsrp[] txValues)
        {
            // Copies the params array into a new list, so later changes to the array do not reach
            // the stored values.
            return CreateSingleRxByMultipleTx(new List<EpsRsrp>(txValues));
        }

        public static EpsRsrpDiversity CreateSingleRxByMultipleTx(IReadOnlyList<EpsRsrp> txValues)
        {
            int txValuesCount = txValues.Count;
            // An empty list or one with more than four values gives InvalidValue.
            if(txValuesCount <= 0 || txValuesCount > 4)
            {
                return InvalidValue;
            }

            List<RsrpTxDiversityValues> tx = new List<RsrpTxDiversityValues>();
            tx.Add(new RsrpTxDiversityValues(txValues));
            return new EpsRsrpDiversity(tx);
        }

        public static EpsRsrpDiversity CreateMultipleRxBySingleTx(params EpsRsrp[] rxValues)
        {
            return CreateMultipleRxBySingleTx(new List<EpsRsrp>(rxValues));
        }

        /// <summary>
        /// The values are one per receive antenna: each becomes its own group of one, giving
        /// RxDiversityRank equal to the count and TxDiversityRank 1.
        /// </summary>
        public static EpsRsrpDiversity CreateMultipleRxBySingleTx(IReadOnlyList<EpsRsrp> rxValues)
        {
            int rxValuesCount = rxValues.Count;
            if (rxValuesCount <= 0 || rxValuesCount > 4)
            {
                return InvalidValue;
            }
            else
            {
                List<RsrpTxDiversityValues> tx = new List<RsrpTxDiversityValues>();
                foreach (EpsRsrp rxValue in rxValues)
                {
                    RsrpTxDiversityValues transmitValues = new RsrpTxDiversityValues(new List<EpsRsrp>() { rxValue });
                    tx.Add(transmitValues);
                }
                return new EpsRsrpDiversity(tx);
            }
        }

        /// <summary>
        ///  Copy-constructor meant for creating copies of rxTxDiversity-objects
        /// </summary>
        /// <param name="source">must not be null</param>
        public EpsRsrpDiversity(EpsRsrpDiversity source)
        {
            // The receive-group list is shared with source, not copied, so Clone yields an
            // instance that refers to the same list.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // ReSharper disable PossibleNullReferenceException
            rxValues = source.rxValues;
            // ReSharper restore PossibleNullReferenceException
        }

        /// <summary>
        /// Combines all values with XOR regardless of grouping, so two equal hashes cancel, and a
        /// 1x2 and a 2x1 grid with the same values hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (var rxValue in rxValues)
            {
                // XOR is commutative so it doesn't matter if we're going in wrong order
                foreach (var txValue in rxValue.TxValues)
                {
                    hashCode ^= txValue.GetHashCode();
                }
            }
            return hashCode;
        }

        /// <summary>
        /// Only the InvalidValue instance, or one built from an empty list, has no groups.
        /// </summary>
        public bool IsValid()
        {
            return rxValues.Count > 0;
        }

        /// <summary>
        /// Reading only the first group is enough because the list constructor makes all groups the
        /// same size; 0 for the invalid instance.
        /// </summary>
        public int TxDiversityRank
        {
            get
            {
                if (rxValues.Count > 0)
                {
                    return rxValues[0].TxValues.Count;
                }
                return 0;
            }
        }

        public int RxDiversityRank
        {
            get
            {
                return rxValues.Count;
            }
        }

        /// <summary>
        /// Indices at or beyond either rank return EpsRsrp.InvalidValue instead of throwing.
        /// </summary>
        public EpsRsrp GetRsrpValue(int rxIndex, int txIndex)
        {
            if (RxDiversityRank > rxIndex)
            {
                if (TxDiversityRank > txIndex)
                {
                    return rxValues[rxIndex].TxValues[txIndex];
                }
            }
            return EpsRsrp.InvalidValue;
        }

        /// <summary>
        /// Orders by receive rank, then transmit rank, then value by value, receive group first. A
        /// 1x2 grid sorts before any 2x1 grid whatever its values, and the invalid instance (ranks
        /// 0) sorts before every valid one.
        /// </summary>
        protected override int OnCompareTo(EpsRsrpDiversity other)
        {
            if (other == null)
            {
                return 1;
            }

            int diff = RxDiversityRank.CompareTo(other.RxDiversityRank);
            if (diff != 0)
            {
                return diff;
            }

            diff = TxDiversityRank.CompareTo(other.TxDiversityRank);
            if (diff != 0)
            {
                return diff;
            }

            // Both ranks are equal here, so GetRsrpValue never goes past either side's grid.
            if (rxValues.Count > 0)
            {
                for (int rxIndex = 0; rxIndex < RxDiversityRank; rxIndex++)
                {
                    for (int txIndex = 0; txIndex < TxDiversityRank; txIndex++)
                    {
                        int cmp = GetRsrpValue(rxIndex, txIndex).CompareTo(other.GetRsrpValue(rxIndex, txIndex));
                        if (cmp != 0)
                        {
                            return cmp;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Constructor used internally for <see cref="InvalidValue"/>. Note that this constructor
        /// must be kept private since it leads to an invalid instance.
        /// </summary>
        private EpsRsrpDiversity()
        {
            // The empty list is what makes IsValid false and both ranks 0.
            rxValues = new List<RsrpTxDiversityValues>();
        }

        /// <summary>
        /// Private constructor used by the Create-methods so that only valid instances
        /// are created that always have the same tx-size in the inner list.
        /// </summary>
        /// <param name="txList">must not be null, must have the same amount of rx-entries in each sub-list</param>
        private EpsRsrpDiversity(List<RsrpTxDiversityValues> txList)
        {
            // An empty list passes these checks and gives an instance with no groups, which is why
            // the factories return InvalidValue instead.
            if (txList.Count > 4)
            {
                throw new ArgumentException("There must max four inner lists");
            }

            foreach (var list in txList)
            {
                // Comparing each group with the first keeps every group the same size, which
                // TxDiversityRank relies on.
                if (list.TxValues.Count != txList[0].TxValues.Count)
                {
                    throw new ArgumentException("The inner lists must have the same amount of rx-entries");
                }
                if (list.TxValues.Count > 4)
                {
                    throw new ArgumentException("The inner lists must max 4 rx-entries");
                }
            }

            // Stores the caller's list itself; the factories each build a new list, so no one else
            // holds it.
            rxValues = txList;
        }

        /// <summary>
        /// Static constructor to create an invalid instance
        /// </summary>
        static EpsRsrpDiversity()
        {
            // Static constructor to create an invalid instance
            SingleInvalidValue = new EpsRsrpDiversity();
        }
    }
}
