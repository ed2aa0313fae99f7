namespace NORRIRA.Equipment.WiFi
{
    using NORRIRA.Domain.Equipment;

    // The rest of the Wi-Fi network card detector: its constructor, and the properties 225's module injects.
    public partial class WiFiNetworkCardDetector
    {
        public WiFiNetworkCardDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            // Guess: the virtual adapters Windows adds beside a Wi-Fi card (Wi-Fi Direct, hosted network) are no cards.
            this.adaptersToExclude = new[] { "Wi-Fi Direct Virtual Adapter", "Hosted Network Virtual Adapter" };
        }

        /// <summary>The family of the equipment this detector finds (registered by 225's module as "Wi-Fi").</summary>
        public string Origin
        {
            get { return this.Family; }
            set { this.Family = value; }
        }

        /// <summary>Guess: the detection period in seconds (225's module registers 30, the detector's default interval).</summary>
        public int Period
        {
            get { return this.Interval / 1000; }
            set { this.Interval = value * 1000; }
        }
    }
}
