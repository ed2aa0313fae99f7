/*
 * Holds an average transport block size as a double; both conversions give the value only when
 * IsValid accepts the key and unit, otherwise null or an empty string.
 */
using System.Globalization;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaUplinkTransportBlockSizeAverage : InformationElement<HspaUplinkTransportBlockSizeAverage, double>
    {
        /*
         * Overloads part
         */

        public override double? ToDouble( int key, Unit unit )
        {
            return IsValid( key, unit ) ? (double?)Value : null;
        }

        public override string ToString( int key, Unit unit )
        {
            // The invariant culture always writes the decimal separator as a dot, whatever the
            // thread's locale.
            return IsValid( key, unit ) ? Value.ToString( CultureInfo.InvariantCulture ) : string.Empty;
        }
    }
}
