/*
 * Holds a Duration as the player's download data transfer time, exported as
 * PlayerDownloadDataTransferTime.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using Unit = NORRIRA.DataModel.Unit;
using NORRIRA.Business;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingPlayerDownloadDataTransferTime:Event<StreamingPlayerDownloadDataTransferTime,Duration>
    {
        [ExportedProperty]
        public Duration PlayerDownloadDataTransferTime
        {
            get { return Value; }
        }
        public override string ToString()
        {
            // Prints milliseconds with at most two decimals in invariant culture, so 1250.5 ms
            // prints as 1250.5 and 7 ms as 7, followed by the unit name. A duration with no
            // millisecond value prints as empty.
            var value = Value.ToDouble(Unit.Millisecond);
            return value.HasValue
                       ? value.Value.ToString("0.##",
                                               CultureInfo.InvariantCulture) + " " + Unit.Millisecond.Name()
                       : string.Empty;
        }   
    }
}
