/*
 * Holds one scan's measurements for a UARFCN. Most values are kept in dictionaries keyed by
 * scrambling code, and a few carrier-wide scalars sit alongside them. The constructor calls Clear,
 * which resets the UARFCN to invalid and then runs ClearNotUarfcn to rebuild every dictionary and
 * zero the scalars. ClearNotUarfcn keeps the UARFCN, and ClearFingerData resets only delay spread
 * and peak RSCP. Each Add method replaces any earlier value for the same scrambling code. The
 * dictionary getters return live references, so callers can modify their contents.
 */
using System.Collections.Generic;

using NORRIRA.Business;

namespace NORRIRA.Refinement.Rendalor
{
    /// <summary>
    /// Rendalor_Scan_Data class
    /// </summary>
    public class RendalorScanData
    {
        /// <summary>
        /// AddChannelRscp stores whatever value it is given, with no comparison against the value
        /// already held for that scrambling code.
        /// </summary>
        private Dictionary<short, double> channelRscpMax;
        private Dictionary<short, double> peakRscp;
        private Dictionary<short, short> delaySpread;
        private Dictionary<short, double> pschEcNo;
        private Dictionary<short, double> sschEcNo;
        /// <summary>
        /// This and the following scalars apply to the whole carrier rather than to a single
        /// scrambling code.
        /// </summary>
        private double rssiCarrier;
        private Uarfcn uarfcn;
        private int timeOffset;
        private Dictionary<short, double> sir;
        private short rakeFingers;

        
        /// <summary>
        /// Constructor
        /// </summary>
        public RendalorScanData()
        {
            // Runs Clear so that every dictionary exists before any Add call; calling Add on a
            // dictionary that was never created would throw.
            this.Clear();
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            this.uarfcn = Uarfcn.InvalidValue;
            this.ClearNotUarfcn();
        }

        /// <summary>
        /// Clear data not related to uarfcn
        /// </summary>
        public void ClearNotUarfcn()
        {
            // New dictionaries are created instead of emptying the old ones, so a reference taken
            // earlier from a getter keeps the old contents and no longer reflects this object.
            this.channelRscpMax = new Dictionary<short, double>();
            this.delaySpread = new Dictionary<short, short>();
            this.pschEcNo = new Dictionary<short, double>();
            this.sschEcNo = new Dictionary<short, double>();
            this.peakRscp = new Dictionary<short, double>();
            this.rssiCarrier = 0.0;
            this.sir = new Dictionary<short, double>();
            this.timeOffset = 0;
            this.rakeFingers = 0;
        }

        /// <summary>
        ///  Only clears the Delay spread and peak RSCP dictionaries
        /// </summary>
        public void ClearFingerData()
        {
            // Channel RSCP, both Ec/No maps, SIR, RSSI, time offset, rake fingers and the UARFCN
            // are all left as they are.
            this.delaySpread = new Dictionary<short, short>();
            this.peakRscp = new Dictionary<short, double>();
        }

        /// <summary>
        /// Channel RSCP max
        /// </summary>
        public Dictionary<short, double> ChannelRscpMax
        {
            // Returns the live dictionary, so changes made by a caller are seen here until the
            // next clear replaces it.
            get { return this.channelRscpMax; }
        }

        /// <summary>
        /// Delay spread
        /// </summary>
        public Dictionary<short, short> DelaySpread
        {
            get { return this.delaySpread; }
        }

        /// <summary>
        /// PschEcNo
        /// </summary>
        public Dictionary<short, double> PschEcNo
        {
            get { return this.pschEcNo; }
        }

        /// <summary>
        /// SschEcNo
        /// </summary>
        public Dictionary<short, double> SschEcNo
        {
            get { return this.sschEcNo; }
        }

        /// <summary>
        /// RssiCarrier
        /// </summary>
        public double RssiCarrier
        {
            get { return this.rssiCarrier; }
            set {this.rssiCarrier = value;}
        }

        /// <summary>
        /// Peak RSCP
        /// </summary>
        public Dictionary<short, double> PeakRscp
        {
            get { return this.peakRscp; }
        }

        /// <summary>
        /// Scanned uarfcn
        /// </summary>
        public Uarfcn ScannedUarfcn
        {
            get { return this.uarfcn; }
            set { this.uarfcn = value; }
        }

        /// <summary>
        /// TimeOffset
        /// </summary>
        public int TimeOffset
        {
            get { return this.timeOffset; }
            set { this.timeOffset = value; }
        }

        /// <summary>
        /// SIR
        /// </summary>
        public Dictionary<short, double> Sir
        {
            get { return this.sir; }
        }

        /// <summary>
        /// Rake Fingers
        /// </summary>
        public short RakeFingers
        {
            get { return this.rakeFingers; }
            set { this.rakeFingers = value; }
        }

        /// <summary>
        /// Add Channel RSCP
        /// </summary>
        public void AddChannelRscp(short scramblingCode, double channelRscp)
        {
            // Remove returns false when the key is absent, and Add then cannot hit a duplicate
            // key. For example, AddChannelRscp(12, -80) followed by AddChannelRscp(12, -85) leaves
            // {12: -85}.
            this.channelRscpMax.Remove(scramblingCode);
            this.channelRscpMax.Add(scramblingCode, channelRscp);
        }

        /// <summary>
        /// Add PSCH Ec/No
        /// </summary>
        public void AddPschEcNo(short scramblingCode, double pschEcNoValue)
        {
            // Replaces any earlier value for the same scrambling code, as AddChannelRscp does.
            this.pschEcNo.Remove(scramblingCode);
            this.pschEcNo.Add(scramblingCode, pschEcNoValue);
        }

        /// <summary>
        /// Add SSCH Ec/No
        /// </summary>
        public void AddSschEcNo(short scramblingCode, double sschEcNoValue)
        {
            this.sschEcNo.Remove(scramblingCode);
            this.sschEcNo.Add(scramblingCode, sschEcNoValue);
        }

        /// <summary>
        /// Add Delay Spread
        /// </summary>
        public void AddDelaySpread(short scramblingCode, short delaySpreadValue)
        {
            // The last value added for a scrambling code wins; ClearFingerData drops all of them.
            this.delaySpread.Remove(scramblingCode);
            this.delaySpread.Add(scramblingCode, delaySpreadValue);
        }

        /// <summary>
        /// Add peak RSCP
        /// </summary>
        public void AddPeakRscp(short scramblingCode, double peakRscpValue)
        {
            this.peakRscp.Remove(scramblingCode);
            this.peakRscp.Add(scramblingCode, peakRscpValue);
        }

        /// <summary>
        /// Add SIR
        /// </summary>
        public void AddSir(short scramblingCode, double sirValue)
        {
            // Replaces any earlier SIR for the same scrambling code, so only the latest value is
            // kept.
            this.sir.Remove(scramblingCode);
            this.sir.Add(scramblingCode, sirValue);
        }
    }
}
