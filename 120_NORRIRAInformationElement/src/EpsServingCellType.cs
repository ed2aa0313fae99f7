/*
 * Supplies the text form of each EpsCellType entry in a list-valued EPS serving cell type element.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Utility;

    public sealed partial class EpsServingCellType : InformationElementIReadOnlyListNullableEnum<EpsServingCellType, EpsCellType>
    {
        protected override string ToString(EpsCellType value, DataModel.Unit unit)
        {
            // The unit is ignored, and the text comes from the StringValue extension alone.
            return value.StringValue();
        }
    }
}
