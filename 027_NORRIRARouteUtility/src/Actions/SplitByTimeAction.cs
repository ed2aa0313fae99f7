/*
 * Declares the internal action for LogfileActionType.SplitByTime, which is shown to users as
 * extracting a timespan.
 */
namespace NORRIRA.RouteUtility.Actions
{
    internal class SplitByTimeAction : LogfileActionBase
    {
        public SplitByTimeAction()
            : base(LogfileActionType.SplitByTime, "Extract Timespan", "Extracts a new logfile from the specified timespan")
        {
        }
    }
}
