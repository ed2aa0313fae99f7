using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// FromContract casts to InformationElementContract&lt;double?[]&gt;, so this ContractType and
    /// that cast must name the same type, or building from a contract throws InvalidCastException.
    /// The unit range runs from ReceivedSignalCodePower.MinValue to MaxValue in decibels, with
    /// negative numbers allowed. A bound that does not convert falls back to 0.
    /// </summary>
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.Measurements)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.GSM)]
    [Description(InformationElementIdentity.IntersystemWcdmaNeighborRscp)]
    [MultiplePropertyAccessor(PropertyAccessorType.Range, InformationElementDimensionIdentity.IntersystemWcdmaNeighbor)]

    /// <summary>
    /// RSCP for intersystem WCDMA neighbor.
    /// </summary>
    public sealed partial class IntersystemWcdmaNeighborRscpDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Set once by the static constructor, which runs before Instance is first read.
        /// </summary>
        private static readonly IntersystemWcdmaNeighborRscpDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Singleton instance of this descriptor.
        /// </summary>
        public static IntersystemWcdmaNeighborRscpDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Creates an information element from provided contract.
        /// </summary>
        /// <param name="informationElementContract">Contract used to create information element containing correct values.</param>
        /// <returns>Information element containing values contained in contract.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract) => new IntersystemWcdmaNeighborRscp((InformationElementContract<double?[]>)informationElementContract);

        /// <summary>
        /// Adds units to this descriptor.
        /// All units contained in this descriptor must be valid to use for this IE.
        /// </summary>
        protected override void OnAddUnits() => Add(Unit.Decibels, ReceivedSignalCodePower.MinValue.ToDouble(Unit.Decibels) ?? 0d, ReceivedSignalCodePower.MaxValue.ToDouble(Unit.Decibels) ?? 0d, UnitOptions.NegativeNumbers);

        /// <summary>
        /// Statically initialize this class.
        /// </summary>
        static IntersystemWcdmaNeighborRscpDescriptor() => OneAndOnlyInstance = new IntersystemWcdmaNeighborRscpDescriptor();
    }
}
