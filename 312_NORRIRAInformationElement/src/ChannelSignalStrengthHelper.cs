namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;

    /// <summary>
    /// Collects serving, neighbor and scanned channel numbers and strengths through separate
    /// setters, and merges them into one map from channel number to strength on each read of
    /// SignalStrengthPerArfcn.
    /// </summary>
    public class ChannelSignalStrengthHelper
    {
        /// <summary>
        /// Serving arfcn 
        /// </summary>
        private GsmArfcn servingArfcn;

        /// <summary>
        /// Serving signalStrengthFull
        /// </summary>
        private GsmSignalStrength servingSignalStrengthFull;

        /// <summary>
        /// Serving signalStrengthSub
        /// </summary>
        private GsmSignalStrength servingSignalStrengthSub;

        /// <summary>
        /// Neighbor signalStrength 
        /// </summary>
        private List<GsmSignalStrength> neighborSignalStrength;

        /// <summary>
        /// Neighbor arfcn
        /// </summary>
        private List<GsmArfcn> neighborArfcn;

        /// <summary>
        /// Scanned signalStrength 
        /// </summary>
        private List<GsmSignalStrength> scannedSignalStrength;

        /// <summary>
        /// Scanned arfcn
        /// </summary>
        private List<GsmArfcn> scannedArfcn;

        /// <summary>
        /// Initializes a new instance of the ChannelSignalStrengthHelper class.
        /// </summary>
        public ChannelSignalStrengthHelper()     
        {
            // Serving values start invalid, so the merged map holds no serving entry until a
            // serving channel and a valid strength are both set.
            this.servingArfcn = GsmArfcn.InvalidValue;

            this.servingSignalStrengthFull = GsmSignalStrength.InvalidValue;

            this.servingSignalStrengthSub = GsmSignalStrength.InvalidValue;

            this.neighborSignalStrength = new List<GsmSignalStrength>();
            
            this.neighborArfcn = new List<GsmArfcn>();

            this.scannedSignalStrength = new List<GsmSignalStrength>();

            this.scannedArfcn = new List<GsmArfcn>();
        }

        /// <summary>
        /// Gets the signal strength per channel according to the originating interim channel (scanned => neighbors => serving)
        /// </summary>
        public Dictionary<int, GsmSignalStrength> SignalStrengthPerArfcn
        {
            get
            {
                // A new map is built on every read, so callers may change the result without
                // affecting this helper.
                var frequencyToSignalStrength = new Dictionary<int, GsmSignalStrength>();

                // Channel numbers and strengths are paired by index. If the list lengths differ,
                // the whole scanned set is skipped. This can happen between the arfcn setter call
                // and the strength setter call.
                if (this.scannedArfcn.Count > 0 && this.scannedArfcn.Count == this.scannedSignalStrength.Count)
                {
                    for (int i = 0; i < this.scannedArfcn.Count; i++)
                    {
                        // A channel whose number does not convert, or whose strength is invalid,
                        // is left out rather than stored.
                        int? frequency = this.scannedArfcn[i].ToInt16();
                        if (frequency != null && this.scannedSignalStrength[i].IsValid)
                        {
                            frequencyToSignalStrength[(int)frequency] = this.scannedSignalStrength[i];
                        }
                    }
                }

                // Neighbors are written after scanned entries, so a neighbor strength overwrites a
                // scanned one for the same channel. Mismatched list lengths skip all neighbors.
                if (this.neighborArfcn.Count > 0)
                {
                    if (this.neighborArfcn.Count == this.neighborSignalStrength.Count)
                    {
                        for (int i = 0; i < this.neighborArfcn.Count; i++)
                        {
                            int? frequency = this.neighborArfcn[i].ToInt16();
                            if (frequency != null && this.neighborSignalStrength[i].IsValid)
                            {
                                frequencyToSignalStrength[(int)frequency] = this.neighborSignalStrength[i];
                            }
                        }
                    }
                }

                // Serving is written last and overrides both lists. The sub value is preferred and
                // full is used only when sub is invalid. Example: if channel 10 is scanned, a
                // neighbor and serving, the map holds the serving sub strength.
                int? servingFrequency = this.servingArfcn.ToInt16();
                if (servingFrequency != null)
                {
                    if (this.servingSignalStrengthSub.IsValid)
                    {
                        frequencyToSignalStrength[(int)servingFrequency] = this.servingSignalStrengthSub;
                    }
                    else if (this.servingSignalStrengthFull.IsValid)
                    {
                        frequencyToSignalStrength[(int)servingFrequency] = this.servingSignalStrengthFull;
                    }
                }

                return frequencyToSignalStrength;
            }
        }

        /// <summary>
        /// Sets the serving signal strength full.
        /// </summary>
        /// <param name="signalStrengthFull">The signalStrengthfull.</param>
        public void SetServingSignalStrengthFull(GsmSignalStrength signalStrengthFull)
        {
            this.servingSignalStrengthFull = signalStrengthFull;
        }

        /// <summary>
        /// Sets the serving signal strength sub.
        /// </summary>
        /// <param name="signalStrengthSub">The signalStrengthsub.</param>
        public void SetServingSignalStrengthSub(GsmSignalStrength signalStrengthSub)
        {
            this.servingSignalStrengthSub = signalStrengthSub;
        }

        /// <summary>
        /// Sets the neighbor signalstrength.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetNeighborSignalStrength(IEnumerable<GsmSignalStrength> value)
        {
            // A null sequence clears the list. Otherwise the items are copied, so later changes to
            // the caller's collection do not alter the stored values.
            this.neighborSignalStrength = (null == value) ? new List<GsmSignalStrength>() : new List<GsmSignalStrength>(value);
        }

        /// <summary>
        /// Sets the scanned signalstrength.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetScannedSignalStrength(IEnumerable<GsmSignalStrength> value)
        {
            this.scannedSignalStrength = (null == value) ? new List<GsmSignalStrength>() : new List<GsmSignalStrength>(value);
        }

        /// <summary>
        /// Sets the serving arfcn.
        /// </summary>
        /// <param name="arfcn">The serving arfcn.</param>
        public void SetServingArfcn(GsmArfcn arfcn)
        {
            this.servingArfcn = arfcn;
        }

        /// <summary>
        /// Sets the neighbor arfcn.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetNeighborArfcn(IEnumerable<GsmArfcn> value)
        {
            this.neighborArfcn = (null == value) ? new List<GsmArfcn>() : new List<GsmArfcn>(value);
        }

        /// <summary>
        /// Sets the scanned arfcn.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetScannedArfcn(IEnumerable<GsmArfcn> value)
        {
            this.scannedArfcn = (null == value) ? new List<GsmArfcn>() : new List<GsmArfcn>(value);
        }
    }
}
