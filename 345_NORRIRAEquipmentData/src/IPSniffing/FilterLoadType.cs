/*
 * Which filter register LoadValue fills: the accumulator or the index register.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    public enum FilterLoadType
    {
        Accumulator = 0,
        IndexRegister = 1,
    }
}
