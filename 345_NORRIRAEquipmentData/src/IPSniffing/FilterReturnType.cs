/*
 * Whether a filter Return yields a constant or the accumulator's value.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    public enum FilterReturnType
    {
        Constant = 0,

        Accumulator = 16,
    }
}
