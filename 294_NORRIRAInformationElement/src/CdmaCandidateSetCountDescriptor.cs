/*
 * Describes the candidate-set count element as a byte-valued descriptor, reached through one
 * shared instance. It rebuilds CdmaCandidateSetCount objects from byte contracts and gives the
 * Number unit and the value range the same bounds, 0 to 24.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    /// <summary>Common information element for ETSI LTE and ETSI WCDMA and 3GPP2 CDMA</summary>
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [DataModel.RadioTechnology(RadioTechnology.CDMA_2000_1xRTT)]
    [DataModel.RadioTechnology(RadioTechnology.LTE_FDD)]
    [Description((InformationElementIdentity)65549)]
    [Group(GroupCategory.Undefined)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.Radio)]
    [ContractType(typeof(InformationElementContract<byte>))]
    public sealed partial class CdmaCandidateSetCountDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once when the type initializes, so every caller of Instance gets this same
        /// object.
        /// </summary>
        private static readonly CdmaCandidateSetCountDescriptor OneAndOnlyInstance = new CdmaCandidateSetCountDescriptor();

        /// <summary>
        /// Gets the one and only instance of the <see cref="CdmaCandidateSetCountDescriptor"/> class.
        /// </summary>
        public static CdmaCandidateSetCountDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <inheritdoc />
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast needs a byte contract, matching the ContractType attribute; a contract of
            // any other type throws InvalidCastException.
            return new CdmaCandidateSetCount((InformationElementContract<byte>)contract);
        }

        /// <inheritdoc />
        protected override void OnAddUnits()
        {
            // These Number unit bounds, 0 to 24, must match the value range set in OnPrepareUnit.
            this.Add(Unit.Number, (byte)0, (byte)24, UnitOptions.NotApplicable);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Keep this range equal to the Number unit bounds in OnAddUnits.
            unitDescriptor.ValueRange.Set((byte)0, (byte)24);
        }
    }
}
