using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Serialization surrogate for the wideband VoIP codec rate.
    /// </summary>
    [DataContract(Name = "VoipCodecRateWideBand")]
    public class VoipCodecRateWideBandSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Creates the object of real type.
        /// </summary>
        /// <param name="content">Object, which contains all needed information for the object restore.</param>
        /// <returns>Surrogate to the instance of the <see cref="VoipCodecRateWideBand"/> enumeration.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (VoipCodecRateWideBand)content;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VoipCodecRateWideBandSurrogate"/> class.
        /// </summary>
        /// <param name="t">The codec rate.</param>
        internal VoipCodecRateWideBandSurrogate(VoipCodecRateWideBand t) : base((int)t) {}
    }
}
