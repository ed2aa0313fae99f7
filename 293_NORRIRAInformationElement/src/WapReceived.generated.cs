/*
 * Converts the WAP received file size to a number or to text in a requested unit, giving null or
 * an empty string when the element is not valid.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class WapReceived : InformationElement<WapReceived, FileSize>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return base.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!base.IsValid())
            {
                return string.Empty;
            }
            return base.Value.ToString(unit);
        }
    }
}
