/*
 * Radio priority element whose list items are turned into text through the radio-priority-level
 * lookup table.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class PdpRadioPriority : InformationElementIReadOnlyListNullableByte<PdpRadioPriority>
    {

        /// <summary>
        /// A null item becomes an empty string. Any other item is widened to uint before the
        /// lookup.
        /// </summary>
        protected override string ItemToString(byte? value, Unit unit)
        {
            if (value == null)
            {
                return string.Empty;
            }
            else
            {
                return Decoder.Text.L3.Tables.RadioPriorityLevelValueTable.Lookup((uint)value);
            }
        }
    }
}
