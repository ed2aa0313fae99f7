/*
 * MIMO antenna configuration; Rank2x2 is zero, so the default value.
 */
namespace NORRIRA.Business
{
    public enum MimoRankType
    {
        Rank2x2 = 0,
        Rank2x4 = 1
    }
}
