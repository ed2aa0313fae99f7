/*
 * Holds a Duration as the player's service IP access time, exported as PlayerServiceIpAccessTime.
 */
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingPlayerServiceIpAccessTime : Event<StreamingPlayerServiceIpAccessTime, Duration>
    {
        public override string ToString()
        {
            // Shows milliseconds with at most two decimals in invariant culture, so 40 ms reads as
            // 40 and 40.126 ms as 40.13, followed by the unit name. The result is empty when the
            // duration gives no millisecond value.
            var value = Value.ToDouble(Unit.Millisecond);
            return value.HasValue
                       ? value.Value.ToString("0.##",
                                               CultureInfo.InvariantCulture) + " " + Unit.Millisecond.Name()
                       : string.Empty;
        }

        [ExportedProperty]
        public Duration PlayerServiceIpAccessTime
        {
            get { return Value; }
        }
    }
}
