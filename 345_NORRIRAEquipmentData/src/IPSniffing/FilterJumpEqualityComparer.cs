/*
 * Tests a filter jump applies before choosing its true or false offset.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    public enum FilterJumpEqualityComparer
    {
        GreaterThan = 32,

        GreaterThanOrEqual = 48,

        Equal = 16,

        BitwiseAnd = 64,
    }
}
