/*
 * Holds one EcIo value for the whole active set. Both accessors ignore the key and return null or
 * an empty string when the element is not valid; otherwise they convert the value to the requested
 * unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaActiveSetEcIoSum : InformationElement<CdmaActiveSetEcIoSum, EcIo>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }
            return base.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }
            return base.Value.ToString(unit);
        }
    }
}
