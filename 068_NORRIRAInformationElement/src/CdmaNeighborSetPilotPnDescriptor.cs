/*
 * Describes the CdmaNeighborSetPilotPn element as short values. FromContract turns a
 * nullable-short array contract back into the element, and the single PilotPN unit spans 0 to 511.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Domain.Refinement.Description(InformationElementIdentity.CdmaNeighborSetPilotPn)]
    [Refinement.InformationElement.MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.List, InformationElementDimensionIdentity.Ecio)]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.Cdma1X)]
    [DataModel.RadioTechnology(RadioTechnology.Cdma)]
    [Refinement.InformationElement.Group(Domain.Refinement.GroupCategory.Undefined)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<short?[]>))]
    [DataModel.MeasurementCategory(MeasurementCategory.Undefined)]
    [DataModel.RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class CdmaNeighborSetPilotPnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Built once at type initialization and returned by Instance.
        /// </summary>
        static readonly CdmaNeighborSetPilotPnDescriptor OneAndOnlyInstance = new CdmaNeighborSetPilotPnDescriptor();

        public static CdmaNeighborSetPilotPnDescriptor Instance
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "By design, see explanation in derived instance")]
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException unless the contract is an
            // InformationElementContract<short?[]>, the type named in the ContractType attribute.
            return new CdmaNeighborSetPilotPn((InformationElementContract<short?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // These are integer limits, unlike the floating-point limits of the Ec descriptors.
            // ToStringShowSign asks for the sign in the text form.
            Add(Unit.PilotPN, 0, 511, UnitOptions.ToStringShowSign);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // Only the overall range is set here. No coloured sub-ranges are added, so PN values
            // carry no quality bands.
            unitDescriptor.ValueRange.Set(0, 511);
        }
    }
}
