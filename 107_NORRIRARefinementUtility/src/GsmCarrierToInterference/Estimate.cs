/*
 * Holds one C/I estimate for an ARFCN with an optional signal strength, as a serializable business
 * entity. It is ordered by ARFCN and then by C/I, so a sorted list can be read as runs of equal
 * ARFCN in ascending C/I. Validity depends on the ARFCN alone.
 */
using System;
using System.Text;

namespace NORRIRA.Refinement.Utility.GsmCarrierToInterference
{
    [Serializable]
    public class Estimate : Business.BusinessEntity<Estimate>
    {
        private Business.GsmArfcn m_arfcn;
        private double m_carrierToInterference;
        private Business.GsmSignalStrength m_signalStrength;

        /// <summary>
        /// Signal strength plays no part in the ordering, so two estimates with equal ARFCN and C/I
        /// compare as 0 even if their levels differ.
        /// </summary>
        protected override int OnCompareTo(Estimate other)
        {
            int res = Arfcn.CompareTo(other.Arfcn);
            if (res == 0)
            {
                double tmp = CarrierToInterference;
                return tmp.CompareTo(other.CarrierToInterference);
            }
            return Arfcn.CompareTo(other.Arfcn);
        }

        public override int GetHashCode()
        {
            // Addition binds tighter than XOR, so this is the ARFCN hash XOR the sum of the C/I
            // and signal strength hashes.
            return Arfcn.GetHashCode() ^ CarrierToInterference.GetHashCode() + SignalStrength.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Arfcn: ");
            if (Arfcn != null)
                sb.Append(Arfcn);
            else
                sb.Append("N/A");
            sb.Append(", Ci: ");
            sb.Append(CarrierToInterference);
            if (SignalStrength != null && SignalStrength.IsValid)
                sb.Append(", RxLevFull: " + SignalStrength.ToString(DataModel.Unit.dBm));
            return sb.ToString();
        }

        /// <summary>
        /// An invalid ARFCN keeps Valid false until Arfcn is assigned.
        /// </summary>
        public Estimate()
        {
            m_arfcn = Business.GsmArfcn.InvalidValue;
            m_signalStrength = Business.GsmSignalStrength.InvalidValue;
            m_carrierToInterference = 0.0;
        }

        public Business.GsmArfcn Arfcn { get { return m_arfcn; } set { m_arfcn = value; } }
        public double CarrierToInterference { get { return m_carrierToInterference; } set { m_carrierToInterference = value; } }
        public Business.GsmSignalStrength SignalStrength { get { return m_signalStrength; } set { m_signalStrength = value; } }

        /// <summary>
        /// Only the ARFCN is reset. C/I and signal strength are kept, but Valid turns false.
        /// </summary>
        public void SetInvalid()
        {
            m_arfcn = Business.GsmArfcn.InvalidValue;
        }

        public bool Valid { get { return Arfcn.IsValid; } }
    }
}
