/*
 * Converts a received file-size value to a number or to text in a requested unit, returning null
 * or empty text when the element is invalid.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingReceived : InformationElement<StreamingReceived, FileSize>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // The unit conversion itself is left to FileSize.
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }
        public override string ToString(int key, Unit unit)
        {
	        return IsValid() ? Value.ToString(unit) : string.Empty;
        }
    }
}
