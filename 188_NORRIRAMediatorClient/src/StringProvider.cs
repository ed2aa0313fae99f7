namespace NORRIRA.Mediator.Common.Interprocess.Constants
{
    /// <summary>
    /// Texts of the administration client, written from its caller: the argument name it gives when it is
    /// made without a channel.
    /// </summary>
    internal static class StringProvider
    {
        internal static readonly string Empty = string.Empty;
    }
}
