/*
 * Callback signature that takes one int percentage and returns nothing.
 */
using NORRIRA.Core;

namespace NORRIRA.RouteUtility
{
    public delegate void DelegateSetChannelProgress(int percent);
}
