/*
 * Holds per-burst state: an optional Estimate, left and right block numbers that start at -1, and
 * a private three-state flag. The flag starts as not sent and only the two setters change it, so
 * BurstSent and SaveBurst are never both true and no method returns the flag to not sent.
 */
namespace NORRIRA.Refinement.Utility.GsmCarrierToInterference
{
    public class BurstInformation
    {
        private Estimate m_estimate;
        private int m_leftBlockNumber;
        private int m_rightBlockNumber;

        private enum BurstInfoEnum
        {
            BurstNotSent = 0,
            BurstSent = 1,
            SaveBurst = 2
        }
        private BurstInfoEnum m_burstInfo;

        public BurstInformation()
        {
            this.Estimate = null;
            LeftBlockNumber = -1;
            RightBlockNumber = -1;
            BurstInfo = BurstInfoEnum.BurstNotSent;
        }

        public Estimate Estimate { get { return m_estimate; } set { m_estimate = value; } }
        public int LeftBlockNumber { get { return m_leftBlockNumber; } set { m_leftBlockNumber = value; } }
        public int RightBlockNumber { get { return m_rightBlockNumber; } set { m_rightBlockNumber = value; } }
        public void SetBurstSent() { BurstInfo = BurstInfoEnum.BurstSent; }
        public void SetSaveBurst() { BurstInfo = BurstInfoEnum.SaveBurst; }
        public bool BurstSent { get { return BurstInfo == BurstInfoEnum.BurstSent; } }
        public bool SaveBurst { get { return BurstInfo == BurstInfoEnum.SaveBurst; } }
        private BurstInfoEnum BurstInfo { get { return m_burstInfo; } set { m_burstInfo = value; } }
    }
}
