/*
 * Formats the diversity mode argument as the numeric value of the mode.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts
{
    [Serializable]
    internal partial class DiversityCommand : RendalorCommandBase
    {
        #region Nested Types

        /// <summary>
        /// The numeric values are the values sent to the device: Off is 0, Receive is 1 and
        /// TwoCarrier is 3.
        /// </summary>
        internal enum Diversity
        {
            Off = 0,
            Receive = 1,
            TwoCarrier = 3,
        }

        #endregion

        #region Rendalor.Core.RendalorCommandBase

        /// <summary>
        /// The mode is cast to its number, so TwoCarrier is sent as "3".
        /// </summary>
        private static String GetArgument(Diversity diversity)
        {
            return ((Int32)diversity).ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
