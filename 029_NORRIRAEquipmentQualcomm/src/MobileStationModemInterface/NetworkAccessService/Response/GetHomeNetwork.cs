/*
 * Decodes a home-network response whose type 1 field holds two 16-bit values, exposing the first
 * as Galsaren and the second as Mnc, with -1 for either when the field cannot be read.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response
{
    using System.Diagnostics.CodeAnalysis;
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetHomeNetwork : Base
    {
        /// <summary>
        /// Home Network Type
        /// </summary>
        private const byte HomeNetworkType = 1;
        internal GetHomeNetwork(byte[] value, int size)
            : base(value, size)
        {
        }
        internal Int16 Galsaren
        {
            get
            {
                // -1 marks a field that could not be read.
                Int16 galsaren = -1;
                Int16 mnc; Int16 m;
                // Despite the local names, m receives the first value, and it is the one returned.
                if (TryGetFromType(HomeNetworkType, out m, out mnc))
                {
                    galsaren = m;
                }
                return galsaren;
            }
        }
        internal Int16 Mnc
        {
            get
            {
                Int16 mnc = (short)-1; Int16 m; Int16 n;
                if (TryGetFromType(HomeNetworkType, out m, out n))
                {
                    // The second value of the same two-short read used by Galsaren.
                    mnc = n;
                }
                return mnc;
            }
        }

    }
}
