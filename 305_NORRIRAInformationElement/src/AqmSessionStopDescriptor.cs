namespace NORRIRA.InformationElement
{
    using Contract;
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;
    using Refinement.InformationElement.InformationElementValueAccessor;

    [MeasurementCategory(MeasurementCategory.Aqm)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [MiscCategory(MiscCategory.AQM)]
    [Group(GroupCategory.Measurement)]
    [Description((InformationElementIdentity)115062u)]
    [RefinementContract.ContractType(typeof(RefinementContract.ComplexEventContract))]
    public sealed class AqmSessionStopDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly AqmSessionStopDescriptor OneAndOnlyInstance;

        public static AqmSessionStopDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(DomainContract.InformationElementContract contract)
        {
            return new AqmSessionStop((RefinementContract.ComplexEventContract)contract);
        }

        static AqmSessionStopDescriptor()
        {
            OneAndOnlyInstance = new AqmSessionStopDescriptor();
        }
    }
}
