/*
 * Reliability class element whose list items are shown as text from the reliability-class lookup
 * table.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class PdpQualityOfServiceReliabilityClass : InformationElementIReadOnlyListNullableByte<PdpQualityOfServiceReliabilityClass>
    {

        /// <summary>
        /// A null item gives an empty string. Any other item is widened to uint and looked up.
        /// </summary>
        protected override string ItemToString(byte? value, Unit unit)
        {
            if (value == null)
            {
                return string.Empty;
            }
            else
            {
                return Decoder.Text.L3.Tables.ReliabilityClass_NwToMsTable.Lookup((uint)value);
            }
        }
    }
}
