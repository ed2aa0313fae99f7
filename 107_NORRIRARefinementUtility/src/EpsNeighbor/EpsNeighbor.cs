/*
 * Holds one EPS neighbour cell measurement: cell id, downlink EARFCN and the RSSI, RSRP and RSRQ
 * readings, all set once in the constructor. Clone copies each measurement object, GetHashCode
 * combines all five fields, and OnCompareTo orders by CellId, DownlinkEarfcn, Rsrp, Rsrq, then
 * Rssi, which is not the constructor's argument order.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.EpsNeighbor
{
    [System.Serializable]
    public class EpsNeighbor : BusinessEntity<EpsNeighbor>, ICloneable<EpsNeighbor>
    {
        public EpsNeighbor(int cellId, Earfcn downlinkEarfcn, ReceivedSignalStrength rssi,
            EpsRsrp rsrp, EpsRsrq rsrq)
        {
            CellId = cellId;
            DownlinkEarfcn = downlinkEarfcn;
            Rssi = rssi;
            Rsrp = rsrp;
            Rsrq = rsrq;
        }

        public int CellId { get; private set; }
        public Earfcn DownlinkEarfcn { get; private set; }
        public ReceivedSignalStrength Rssi { get; private set; }
        public EpsRsrp Rsrp { get; private set; }
        public EpsRsrq Rsrq { get; private set; }

        /// <summary>
        /// Each measurement is cloned separately, so the copy shares no measurement object with
        /// this one; all four must be non-null.
        /// </summary>
        public EpsNeighbor Clone()
        {
            return new EpsNeighbor(CellId,
                DownlinkEarfcn.Clone(),
                Rssi.Clone(),
                Rsrp.Clone(),
                Rsrq.Clone());
        }

        /// <summary>
        /// Plain XOR of the five field hashes, so equal fields give equal hashes; all four
        /// measurement objects must be non-null here too.
        /// </summary>
        public override int GetHashCode()
        {
            return ((((CellId.GetHashCode()
                ^ DownlinkEarfcn.GetHashCode())
                ^ Rssi.GetHashCode())
                ^ Rsrp.GetHashCode())
                ^ Rsrq.GetHashCode());
        }

        protected override int OnCompareTo(EpsNeighbor other)
        {
            var val = CellId.CompareTo(other.CellId);
            {
                if (val == 0)
                {
                    val = DownlinkEarfcn.CompareTo(other.DownlinkEarfcn);
                    if (val == 0)
                    {
                        val = Rsrp.CompareTo(other.Rsrp);
                        if (val == 0)
                        {
                            val = Rsrq.CompareTo(other.Rsrq);
                            if (val == 0)
                            {
                                val = Rssi.CompareTo(other.Rssi);
                            }
                        }
                    }
                }
            }
            return val;
        }
    }
}
