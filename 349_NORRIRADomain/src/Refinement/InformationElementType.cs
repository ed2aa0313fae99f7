/*
 * Kinds of information element by accessor shape: none, single, several single, multiple,
 * multidimensional.
 */
namespace NORRIRA.Domain.Refinement
{
    public enum InformationElementType
    {
        None,
        SingleAccessor,
        SeveralSingleAccessors,
        MultipleAccessor,
        MultiDimensionalAccessors
    }
}
