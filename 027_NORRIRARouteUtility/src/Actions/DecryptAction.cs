/*
 * Declares the internal decrypt action, giving LogfileActionType.Decrypt its fixed name and
 * description through the base constructor.
 */
namespace NORRIRA.RouteUtility.Actions
{
    internal class DecryptAction : LogfileActionBase
    {
        public DecryptAction()
            : base(LogfileActionType.Decrypt, "Decrypt Logfiles", "Decrypts each of the specified files")
        {
        }
    }
}
