/*
 * Gives MacModeUplink its number and text forms, each null or empty when the element is not valid.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class MacModeUplink : InformationElement<MacModeUplink, MacModeUplinkValue>
    {
        #region Overriden InformationElement interface.

        public override int? ToInt32(int key, Unit unit)
        {
            // A valid element yields the enum's integer value; an invalid one yields null rather
            // than a number.
            return this.IsValid() ? (int)this.Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return this.IsValid() ? this.Value.StringValue() : string.Empty;
        }
        #endregion

    }
}
