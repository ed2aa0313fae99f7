/*
 * Callback signature with no parameters and no return value.
 */
namespace NORRIRA.RouteUtility
{
    public delegate void DelegateThreadFinished();
}
