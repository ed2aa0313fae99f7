/*
 * Defines four diversity settings and returns the chosen one's integer value as invariant-culture
 * text; for example, Transmit gives "2". A cast value outside the four members is not rejected,
 * and its number is returned as is.
 */
using System;
using System.Globalization;

namespace NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts
{
    [Serializable]
    internal partial class DiversityCommand : RendalorCommandBase
    {
        internal enum Diversity : int
        {
            Off = 0,
            Receive = 1,
            Transmit = 2,
            TwoCarrier = 3
        }

        /// <summary>
        /// Gets the argument of the command.
        /// </summary>
        /// <param name="diversity">the diversity.</param>
        /// <returns></returns>
        private static string GetArgument(Diversity diversity)
        {
            int diversityType = (int)diversity;
            return diversityType.ToString(CultureInfo.InvariantCulture);
        }
    }
}
