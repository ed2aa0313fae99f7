/*
 * Describes the long EV-DO packet error rate element, whose contract carries an array of nullable
 * doubles. Percentage handling comes from PercentageDescriptorBase, and the attributes declare its
 * identity, its contract type, EV-DO technology and a per-code characteristic accessor. The one
 * shared instance comes from Instance.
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

    [DescriptionAttribute( InformationElementIdentity.EVDOPacketErrorRateLong )]
    [ContractTypeAttribute( typeof( InformationElementContract<double?[]> ) )]
    [RadioTechnologyAttribute( RadioTechnology.Evdo )]
    [MiscCategoryAttribute( MiscCategory.LteKpi )]
    [MultiplePropertyAccessorAttribute( PropertyAccessorType.Characteristic, InformationElementDimensionIdentity.Code )]
    public sealed partial class EvdoPERLongDescriptor :
        PercentageDescriptorBase
    {
        #region Construction

        protected override InformationElement FromContract( InformationElementContract contract )
        {
            // The cast relies on the contract having the type named in ContractTypeAttribute; a
            // contract of any other type raises InvalidCastException instead of returning null.
            return new EvdoPERLong( (InformationElementContract<double?[]>)contract );
        }
        #endregion

        #region Public properties

        public static EvdoPERLongDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }
        #endregion

        #region Static members
        /// <summary>
        /// This runs once, before Instance is first read, so Instance always returns one object.
        /// </summary>
        static EvdoPERLongDescriptor()
        {
            OnlyInstance = new EvdoPERLongDescriptor();
        }
        #endregion

        #region Data Members

        static readonly EvdoPERLongDescriptor OnlyInstance;

        #endregion
    }
}
