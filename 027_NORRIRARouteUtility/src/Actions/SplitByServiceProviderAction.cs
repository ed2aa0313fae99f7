/*
 * Declares the public action for LogfileActionType.SplitByServiceProvider, whose display name and
 * description speak of equipment rather than service providers.
 */
namespace NORRIRA.RouteUtility.Actions
{
    public class SplitByServiceProviderAction : LogfileActionBase
    {
        public SplitByServiceProviderAction()
            : base(LogfileActionType.SplitByServiceProvider, "Split By Equipment", "Splits the logfile into a separate file for each equipment")
        {
        }
    }
}
