/*
 * Renders the element's Double value as text with one decimal place, or as an empty string when
 * IsValid returns false.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    #pragma warning disable 618

    public sealed partial class FtpUploadDataTransferCutoffRatio : InformationElement<FtpUploadDataTransferCutoffRatio, Double>
    {
        public override string ToString(Int32 key, Unit unit)
        {
            if (this.IsValid())
            {
                Double value = this.Value;
                // The invariant culture keeps '.' as the separator, so 9.96 gives "10.0" and 0.44
                // gives "0.4".
                return value.ToString(@"F1", CultureInfo.InvariantCulture);
            }
            return String.Empty;
        }
    }
}
