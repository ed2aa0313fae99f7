/*
 * A string-valued element whose text form is the stored value when valid, and an empty string
 * otherwise.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class MobileStationBehaviorModified : InformationElement<MobileStationBehaviorModified, string>
    {
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid() ? this.Value : string.Empty;
        }
    }
}
