/*
 * Element holding one averaged received signal strength from a CDMA narrowband interference scan,
 * readable as a number or text in a requested unit and written to its contract in dBm.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    public sealed partial class CdmaNarrowbandInterferenceScanAverageRssi : InformationElement<CdmaNarrowbandInterferenceScanAverageRssi, ReceivedSignalStrength>
    {
        /// <summary />
        public override double? ToDouble(int key, Unit unit)
        {
            // A key or unit that fails IsValid gives null, with no conversion.
            return IsValid(key, unit) ? Value.ToDouble(unit) : null;
        }

        /// <summary />
        public override string ToString(int key, Unit unit)
        {
            // An invalid key or unit gives an empty string, not null.
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }

        /// <summary />
        protected override InformationElementContract ToContract()
        {
            // The contract always holds dBm, whatever unit a reader later asks for; the conversion
            // is passed as a lambda for the contract to call.
            return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.Dbm));
        }
    }
}
