/*
 * Declares the internal split-by-region action, binding LogfileActionType.SplitByRegion to its
 * fixed name and description text.
 */
namespace NORRIRA.RouteUtility.Actions
{
    internal class SplitByRegionAction : LogfileActionBase
    {
        public SplitByRegionAction()
            : base(LogfileActionType.SplitByRegion, "Split By Region", "Splits the specified logfiles based on the specified regions")
        {
        }
    }
}
