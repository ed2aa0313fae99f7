/*
 * Describes the TD-SCDMA serving cell identity element as an int value, tagged by attributes with
 * its identity, radio technology and cell-data category. A single instance is built in the static
 * constructor and exposed through Instance. The unit hooks register the underlying unit as the
 * default and give it one green value range.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using NORRIRADescriptionAttr = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [NORRIRADescriptionAttr(InformationElementIdentity.TdscdmaServingCellIdentity)]
    [RadioTechnologyAttribute(RadioTechnology.Td_Scdma)]
    [MiscCategoryAttribute(Domain.Refinement.MiscCategory.CellData)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ConditionalPublicInstanceProperty)]
    public sealed partial class TdscdmaServingCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Fields

        /// <summary>
        /// Set once by the static constructor and never reassigned, so every caller of Instance
        /// shares this object.
        /// </summary>
        private static readonly TdscdmaServingCellIdentityDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static TdscdmaServingCellIdentityDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        protected override void OnAddUnits()
        {
            Add(Unit.Underlying, UnitOptions.DefaultUnit);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // 268435455 equals 2^28 − 1, so the green range spans every non-negative value that
            // fits in 28 bits.
            unitDescriptor.ValueRange.Set(0, 268435455, Colors.Green);
        }

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so Instance never returns
        /// null.
        /// </summary>
        static TdscdmaServingCellIdentityDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaServingCellIdentityDescriptor();
        }
    }
}
