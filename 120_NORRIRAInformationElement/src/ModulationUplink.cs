/*
 * Gives ModulationUplink its integer and text forms, returning null or an empty string when the
 * element is not valid.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class ModulationUplink : InformationElement<ModulationUplink, ModulationValue>
    {
        #region Overriden InformationElement interface.

        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? (int)this.Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            // The text comes from the ModulationValue table, so a value without an entry also
            // prints as empty.
            return this.IsValid() ? this.Value.StringValue() : string.Empty;
        }
        #endregion

    }
}
