/*
 * Registers the AqmSessionStop event type through its attributes, including a ComplexEventContract
 * contract type. It turns matching contracts back into AqmSessionStop events. The static
 * constructor builds the only descriptor, which Instance hands out.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    [MeasurementCategory(MeasurementCategory.Aqm)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [MiscCategory(MiscCategory.AQM)]
    [Group(GroupCategory.Measurement)]
    [Description((InformationElementIdentity)115062u)]
    [RefinementContract.ContractType(typeof(RefinementContract.ComplexEventContract))]
    public sealed partial class AqmSessionStopDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly AqmSessionStopDescriptor OneAndOnlyInstance;

        public static AqmSessionStopDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The explicit cast expects the ComplexEventContract declared in the ContractType
        /// attribute. A contract of another type fails with InvalidCastException instead of
        /// producing a malformed event.
        /// </summary>
        protected override InformationElement FromContract(DomainContract.InformationElementContract contract)
        {
            return new AqmSessionStop((RefinementContract.ComplexEventContract)contract);
        }

        /// <summary>
        /// Static construction completes before Instance is first read, so callers always see the
        /// same initialized object.
        /// </summary>
        static AqmSessionStopDescriptor()
        {
            OneAndOnlyInstance = new AqmSessionStopDescriptor();
        }
    }
}
