/*
 * Singleton descriptor for the serving-cell name element, tagged for two radio technologies and
 * declaring a string contract. Its value type is NotApplicable, and FromContract rebuilds a
 * UtranServingCellName from a contract of that declared type.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    // ReSharper disable InconsistentNaming
    [Description(InformationElementIdentity.UtranServingCellName)]
    [RadioTechnology(RadioTechnology.Nbap)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Normal)]
    [MiscCategory(
        MiscCategory.NonCellIdentifying |
        MiscCategory.NonMessageCreating |
        MiscCategory.NonPersistable |
        MiscCategory.NonPositioning)]
    [ContractType(typeof(InformationElementContract<string>))]
    // ReSharper restore InconsistentNaming
    public sealed partial class UtranServingCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly UtranServingCellNameDescriptor OneAndOnlyInstance;

        public static UtranServingCellNameDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the InformationElementContract<string> named by the ContractType
            // attribute and produced by UtranServingCellName.ToContract; any other contract type
            // throws InvalidCastException.
            return new UtranServingCellName((InformationElementContract<string>)contract);
        }

        static UtranServingCellNameDescriptor()
        {
            // Runs before the first read of Instance, so the shared instance exists whenever it is
            // read.
            OneAndOnlyInstance = new UtranServingCellNameDescriptor();
        }
    }
}
