/*
 * Wraps a neighbor collector as an element that counts as valid, and prints as text, only once the
 * collector reports every neighbor collected.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;


    public sealed partial class NeighborSIArfcn : InformationElement<NeighborSIArfcn, SystemInformationNeighborCollector>
    {
        #region Overriden InformationElement interface.

        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && this.Value.AreAllNeighborsCollected();
        }

        public override string ToString(int key, Unit unit)
        {
            // Until all neighbors are collected this returns an empty string, even when the base
            // checks pass.
            return !this.IsValid(key, unit)
                ? string.Empty
                : this.Value.ToString();
        }
        #endregion
    }
}
