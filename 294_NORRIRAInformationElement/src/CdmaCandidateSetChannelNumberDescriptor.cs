namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    /// <summary>3GPP2 MED DIP and ETSI LTE and ETSI WCDMA and ETSI GSM common information element</summary>
    [DataModel.RadioTechnology(RadioTechnology.LTE_FDD)]
    [Description((InformationElementIdentity)65547)]
    [Group(GroupCategory.Undefined)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.Radio)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.InformationElement)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [DataModel.RadioTechnology(RadioTechnology.CDMA_2000_1xRTT)]
    public sealed partial class CdmaCandidateSetChannelNumberDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// One descriptor is created when the type is initialized and shared by all callers through
        /// Instance.
        /// </summary>
        private static readonly CdmaCandidateSetChannelNumberDescriptor OneAndOnlyInstance = new CdmaCandidateSetChannelNumberDescriptor();

        /// <summary>
        /// Gets the one and only instance of the <see cref="CdmaCandidateSetChannelNumberDescriptor"/> class.
        /// </summary>
        public static CdmaCandidateSetChannelNumberDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <inheritdoc />
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the contract type named in the ContractType attribute, which is the
            // type ToContract produces. Any other contract throws InvalidCastException.
            return new CdmaCandidateSetChannelNumber((InformationElementContract<short?[]>)informationElementContract);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // The accepted channel number range runs from 0 to 1199.
            unitDescriptor.ValueRange.Set((short)0, (short)1199);
        }

        /// <inheritdoc />
        protected override void OnAddUnits()
        {
            // These Number unit bounds match the value range set in OnPrepareUnit.
            this.Add(Unit.Number, (short)0, (short)1199, UnitOptions.NotApplicable);
        }
    }
}
