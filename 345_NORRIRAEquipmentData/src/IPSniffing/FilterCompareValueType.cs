/*
 * Whether a filter jump compares with a constant or the index register.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    public enum FilterCompareValueType
    {
        Constant = 0,

        IndexRegister = 8,
    }
}
