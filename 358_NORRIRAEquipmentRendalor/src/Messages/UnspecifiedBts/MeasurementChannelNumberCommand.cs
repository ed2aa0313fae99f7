/*
 * Validates and formats the number of measurement channels.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts
{
    [Serializable]
    internal partial class MeasurementChannelNumberCommand : RendalorCommandBase
    {
        #region Rendalor.Core.RendalorCommandBase

        /// <summary>
        /// Values outside 1 to 32 throw before any text is made. This is the same limit the
        /// measurement channel command applies to its code count.
        /// </summary>
        private static String GetArgument(Int32 n)
        {
            if (n < 1 || n > 32)
            {
                throw new ArgumentOutOfRangeException("n", "Argument must be 1..32");
            }

            return n.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
