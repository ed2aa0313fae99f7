using System;
using System.ComponentModel;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Describes the different types of bands that can be used for radio communication.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(BandTypeSurrogate))]
    public enum BandType
    {
        Downlink = 0,
        Uplink = 1,
        /// <summary>
        /// Signals arriving on its reception frequency band send through the
        /// opposing frequency band. Thus two paired bands are needed for full-duplex
        /// communication, enabling simultaneous transmission and reception. 
        /// <para>Like in cellular systems where transimissions are performed on both
        /// up and down link to the serving base station.</para>
        /// </summary>
        Paired = 2,
        /// <summary>
        /// Enables half-duplex communication using the same frequency band
        /// for both receipt and transmission.
        /// <para>Like in WLAN or local radio systems.</para>
        /// </summary>
        Single = 3,
        Generic = 4,
        Multicast = 5,
        /// <summary>
        /// The <see cref="BandType"/> is unknown, should only be used for runtime purposes.
        /// </summary>
        [Browsable(false)]
        Unknown = 99
    }
}
