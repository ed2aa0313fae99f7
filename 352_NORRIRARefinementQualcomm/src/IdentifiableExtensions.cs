namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.DataModel;

    /// <summary>
    /// The generic message test two LTE/EV-DO composers call (msg.IsMessage&lt;T&gt;()); it stood nowhere. Written from
    /// its callers: true when the message is of that class.
    /// </summary>
    internal static class IdentifiableExtensions
    {
        internal static bool IsMessage<T>(this IIdentifiable message)
        {
            return message is T;
        }
    }
}
