/*
 * Describes one dimension of an information element: its identity, name, key bounds and accessor
 * type.
 */
using NORRIRA.Core;

namespace NORRIRA.Domain.Refinement
{
    public interface IInformationElementDimensionInformation
    {
        /// <summary>
        /// Only the getter carries the Obsolete stability mark.
        /// </summary>
        int DimensionOrder { [StabilityAttribute(Stability.Obsolete)] get; }

        int DimensionIdentity { get; }

        string DimensionName { get; }

        int MinDimensionKey { get; }

        int MaxDimensionKey { get; }

        PropertyAccessorType PropertyAccessorType { get; }

    }
}
