/*
 * Declares the concatenate action, pairing LogfileActionType.Concat with its fixed display name
 * and description through the base constructor.
 */
namespace NORRIRA.RouteUtility.Actions
{
    public class ConcatAction : LogfileActionBase
    {
        public ConcatAction()
            : base(LogfileActionType.Concat, "Concatenate", "Concatenates two or more sequential logfiles")
        {
        }
    }
}
