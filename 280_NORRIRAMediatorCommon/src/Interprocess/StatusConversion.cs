/*
 * Rebuilds a Status<T> from a serialized StatusSummary's code and text plus a value carried
 * separately.
 */
namespace NORRIRA.Mediator.Common.Interprocess
{
    using NORRIRA.Mediator.Common.Interprocess.DataContracts;

    static class StatusConversion
    {
        internal static Status<T> Create<T>(StatusSummary status, T value)
        {
            return new Status<T>(value, status.Code, status.Text);
        }
    }
}
