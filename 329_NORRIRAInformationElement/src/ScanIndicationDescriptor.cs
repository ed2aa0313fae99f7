/*
 * Holds the single descriptor for the scan-indication element, whose attributes list five radio
 * technologies, a value-less event contract and a Load accessor; FromContract turns a received
 * contract back into a ScanIndication.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.ScanIndication)]
    [RadioTechnology(RadioTechnology.NBIoT)]
    [RadioTechnology(RadioTechnology.CAT_M1)] 
    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.GSM)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MeasurementCategory(MeasurementCategory.RadioInformation)]
    [ContractType(typeof(NoValueEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Load)]
    public sealed partial class ScanIndicationDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly ScanIndicationDescriptor OneAndOnlyInstance;

        public static ScanIndicationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Rebuilds from the time, the context flag and the contract's provider instance
            // identity wrapped in a ProviderCompoundIdentity; no value is read because the element
            // carries none.
            return new ScanIndication(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext);
        }

        /// <summary>
        /// Creates the instance once, before Instance is first read.
        /// </summary>
        static ScanIndicationDescriptor()
        {
            OneAndOnlyInstance = new ScanIndicationDescriptor();
        }
    }
}
