using System;
using System.ComponentModel;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Direction of the band
    /// </summary>
    [Serializable]
    [Surrogate(typeof(BandDirectionSurrogate))]
    [Flags]
    public enum BandDirections
    {
        /// <summary>
        /// No direction specified/known.
        /// </summary>
        [Browsable(false)]
        None = 0,
        /// <summary>
        /// Downlink - normally measured on the mobile.
        /// </summary>
        Downlink = 1,
        /// <summary>
        /// Uplink - normally the transmitter on the mobile.
        /// </summary>
        Uplink = 2
    }
}
