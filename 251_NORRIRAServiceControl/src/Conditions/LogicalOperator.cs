/*
 * Two comparison operators; Equals is 0, so it is the default.
 */
namespace NORRIRA.ServiceControl.Conditions
{
    public enum LogicalOperator
    {
        Equals,
        NotEquals
    }
}
