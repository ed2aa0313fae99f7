/*
 * Describes the short EV-DO packet error rate element in the same way as the long one, with a
 * nullable-double-array contract, EV-DO technology and an accessor per code, on top of
 * PercentageDescriptorBase. It rebuilds EvdoPERShort objects from contracts and shares a single
 * instance.
 */
namespace NORRIRA.InformationElement
{
    #region Using directives


    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    [DescriptionAttribute( InformationElementIdentity.EVDOPacketErrorRateShort )]
    [RadioTechnologyAttribute( RadioTechnology.Evdo )]
    [MiscCategoryAttribute( MiscCategory.LteKpi )]
    [MultiplePropertyAccessorAttribute( PropertyAccessorType.Characteristic, InformationElementDimensionIdentity.Code )]
    [ContractTypeAttribute( typeof( InformationElementContract<double?[]> ) )]
    public sealed partial class EvdoPERShortDescriptor :
        PercentageDescriptorBase
    {
        #region Construction

        protected override InformationElement FromContract( InformationElementContract contract )
        {
            // The contract must be an InformationElementContract<double?[]>, matching
            // ContractTypeAttribute; any other contract type makes this cast throw.
            return new EvdoPERShort( (InformationElementContract<double?[]>)contract );
        }
        #endregion

        #region Public properties

        public static EvdoPERShortDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }
        #endregion

        #region Static members
        /// <summary>
        /// This runs once per application domain, so the readonly OnlyInstance field is set before
        /// any caller reads Instance.
        /// </summary>
        static EvdoPERShortDescriptor()
        {
            OnlyInstance = new EvdoPERShortDescriptor();
        }
        #endregion

        #region Data Members

        static readonly EvdoPERShortDescriptor OnlyInstance;

        #endregion
    }
}
