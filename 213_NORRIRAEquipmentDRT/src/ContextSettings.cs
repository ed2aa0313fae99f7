namespace NORRIRA.Equipment.DRT.Settings
{
    // The constructors the RSSI and spectrum executers make their context settings with (they stood nowhere): settings
    // under the default key.

    public partial class RssiScanContextSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanContextSettings"/> class under the default key.
        /// </summary>
        public RssiScanContextSettings()
        {
        }
    }

    public partial class SpectrumScanContextSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanContextSettings"/> class under the default key.
        /// </summary>
        public SpectrumScanContextSettings()
        {
        }
    }
}
