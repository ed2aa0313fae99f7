/*
 * Gives the TD-SCDMA serving P-CCPCH SIR its metadata through attributes for the two-decimal
 * accessor, group, identity, category and radio technology. This class overrides no methods, so
 * any range and unit setup is inherited from UtranSirDescriptorBase. One static instance is shared
 * through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.TwoDecimals)]
    [Group(GroupCategory.RadioMeasurementLayer1WcdmaFdd)]
    [Description(InformationElementIdentity.TdscdmaServingPccPchSir)]
    [MiscCategory(MiscCategory.TechnologySpecific)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    public sealed partial class TdscdmaServingPccPchSirDescriptor : 
        UtranSirDescriptorBase
    {
        #region Static intialized attributes

        /// <summary>
        /// The instance is built once, when the type is initialized, and is never replaced because
        /// the field is readonly.
        /// </summary>
        private static readonly TdscdmaServingPccPchSirDescriptor OneAndOnlyInstance = new TdscdmaServingPccPchSirDescriptor();

        #endregion

        #region Public static properties

        /// <summary>
        /// A singleton instance of the information element metadata instance..
        /// </summary>
        public static TdscdmaServingPccPchSirDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion
    }
}
