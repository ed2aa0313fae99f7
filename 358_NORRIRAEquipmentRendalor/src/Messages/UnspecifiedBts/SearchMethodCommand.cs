/*
 * Formats the search method argument as the enum's numeric value.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts
{
    using Enums;

    [Serializable]
    internal partial class SearchMethodCommand : RendalorCommandBase
    {
        #region Rendalor.Core.RendalorCommandBase

        /// <summary>
        /// The enum is cast to Int32 and written with invariant culture, so the text does not
        /// depend on the machine's locale.
        /// </summary>
        private static String GetArgument(SearchMethod searchMethod)
        {
            var int32 = (Int32)searchMethod;
            return int32.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
