namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    /// <summary>Common information element for ETSI LTE and ETSI WCDMA and 3GPP2 CDMA</summary>
    [DataModel.RadioTechnology(RadioTechnology.CDMA_2000_1xRTT)]
    [Description((InformationElementIdentity)65546)]
    [MiscCategory(MiscCategory.NotSet)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.InformationElement)]
    public sealed partial class CdmaCandidateSetBandClassDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// One descriptor is created when the type is initialized and shared by all callers through
        /// Instance. It keeps no per-report state.
        /// </summary>
        private static readonly CdmaCandidateSetBandClassDescriptor OneAndOnlyInstance = new CdmaCandidateSetBandClassDescriptor();

        /// <summary>
        /// Gets the one and only instance of the <see cref="CdmaCandidateSetBandClassDescriptor"/> class.
        /// </summary>
        public static CdmaCandidateSetBandClassDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
