using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Contains EPS neighbor cell types.
    /// </summary>
    public sealed partial class EpsNeighborCellType : InformationElementIReadOnlyListNullableEnum<EpsNeighborCellType, EpsCellType>
    {
        /// <summary>
        /// Converts an EPS cell type to a string.
        /// </summary>
        /// <param name="value">The EPS cell type to convert.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>Converted EPS cell type.</returns>
        protected override string ToString( EpsCellType value, Unit unit )
        {
            // Each cell type is shown by its StringValue text. The unit is not used.
            return value.StringValue();
        }
    }
}
