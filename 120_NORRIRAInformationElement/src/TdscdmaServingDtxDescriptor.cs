/*
 * Describes the TD-SCDMA serving DTX element as an int value, with attributes for its identity,
 * radio technology and cell-data category. A single instance is built by the static constructor
 * and returned by Instance. Unlike the other descriptors here, it does not override OnAddUnits; it
 * only sets the green range in OnPrepareUnit.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRADomain = NORRIRA.Domain.Refinement;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using NORRIRADescriptionAttr = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [NORRIRADescriptionAttr(InformationElementIdentity.TdscdmaServingDtx)]
    [RadioTechnologyAttribute(RadioTechnology.Td_Scdma)]
    [MiscCategoryAttribute(Domain.Refinement.MiscCategory.CellData)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ConditionalPublicInstanceProperty)]
    public sealed partial class TdscdmaServingDtxDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Fields

        /// <summary>
        /// Readonly and set only by the static constructor.
        /// </summary>
        private static readonly TdscdmaServingDtxDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static TdscdmaServingDtxDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        #region Methods, protected

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Values from 3 to 9 are marked green.
            unitDescriptor.ValueRange.Set(3, 9, Colors.Green);
        }

        #endregion

        #region Methods, private

        /// <summary>
        /// Runs once, before Instance is first read, so all callers share one object.
        /// </summary>
        static TdscdmaServingDtxDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaServingDtxDescriptor();
        }

        #endregion
    }
}
