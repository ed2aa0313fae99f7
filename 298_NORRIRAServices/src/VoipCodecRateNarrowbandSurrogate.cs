using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Serialization surrogate for the narrowband VoIP codec rate.
    /// </summary>
    [DataContract(Name = "VoipCodecRateNarrowband")]
    public class VoipCodecRateNarrowbandSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Creates the object of real type.
        /// </summary>
        /// <param name="content">Object, which contains all needed information for the object restore.</param>
        /// <returns>Surrogate to the instance of the <see cref="VoipCodecRateNarrowband"/> enumeration.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (VoipCodecRateNarrowband)content;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VoipCodecRateNarrowbandSurrogate"/> class.
        /// </summary>
        /// <param name="t">The codec rate.</param>
        internal VoipCodecRateNarrowbandSurrogate(VoipCodecRateNarrowband t) : base((int)t) {}
    }
}
