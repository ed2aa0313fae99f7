using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    /// STACKED mode outputs multiple measurements per packet at various compression rates.
    /// </summary>
    public enum CompressionRate
    {
        /// <summary>
        /// Not stacked.
        /// </summary>
        [Browsable(false)]
        None = 0,
        /// <summary>
        /// Each frequency or run of channels is measured for an even period determined by the stepping time.
        /// </summary>
        [LocalizedDescription("StringCompressionRateOne", typeof(Resources))]
        One = 1,
        /// <summary>
        /// Compression rate of 2.
        /// </summary>
        [LocalizedDescription("StringCompressionRateTwo", typeof(Resources))]
        Two = 2,
        /// <summary>
        /// Compression rate of 4.
        /// </summary>
        [LocalizedDescription("StringCompressionRateFour", typeof(Resources))]
        Four = 4,
        /// <summary>
        /// Compression rate of 8.
        /// </summary>
        [LocalizedDescription("StringCompressionRateEight", typeof(Resources))]
        Eight = 8,
    }
}
