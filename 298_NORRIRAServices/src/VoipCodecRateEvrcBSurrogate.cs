using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Serialization surrogate for the EVRC-B VoIP codec rate.
    /// </summary>
    [DataContract(Name = "VoipCodecRateEvrcB")]
    public class VoipCodecRateEvrcBSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Creates the object of real type.
        /// </summary>
        /// <param name="content">Object, which contains all needed information for the object restore.</param>
        /// <returns>Surrogate to the instance of the <see cref="VoipCodecRateEvrcB"/> enumeration.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (VoipCodecRateEvrcB)content;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VoipCodecRateEvrcBSurrogate"/> class.
        /// </summary>
        /// <param name="t">The codec rate.</param>
        internal VoipCodecRateEvrcBSurrogate(VoipCodecRateEvrcB t) : base((int)t) {}
    }

}
