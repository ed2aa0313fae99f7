/*
 * Describes the TD-SCDMA serving primary UARFCN element as a short value, with attributes for its
 * identity, radio technology and cell-data category. A single instance is made in the static
 * constructor and exposed through Instance. The unit hooks register the underlying unit as the
 * default and give it a green range.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using NORRIRADescriptionAttr = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [NORRIRADescriptionAttr(InformationElementIdentity.TdscdmaServingPrimaryUarfcn)]
    [RadioTechnologyAttribute(RadioTechnology.Td_Scdma)]
    [MiscCategoryAttribute(Domain.Refinement.MiscCategory.CellData)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ConditionalPublicInstanceProperty)]
    public sealed partial class TdscdmaServingPrimaryUarfcnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        #region Fields

        /// <summary>
        /// Assigned only by the static constructor.
        /// </summary>
        private static readonly TdscdmaServingPrimaryUarfcnDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static TdscdmaServingPrimaryUarfcnDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        #region Methods, protected

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // The casts turn both literals into short to match UnitDescriptor<short>. The range is
            // 0 to 16383 (2^14 − 1), one value wider at the bottom than the current UARFCN
            // descriptor's range.
            unitDescriptor.ValueRange.Set((short)0, (short)16383, Colors.Green);
        }

        protected override void OnAddUnits()
        {
            // The underlying unit is the only unit added, and it is the default.
            Add(Unit.Underlying, UnitOptions.DefaultUnit);
        }

        #endregion

        #region Methods, private

        /// <summary>
        /// Runs once, before Instance is first accessed, so Instance never returns null.
        /// </summary>
        static TdscdmaServingPrimaryUarfcnDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaServingPrimaryUarfcnDescriptor();
        }

        #endregion
    }
}
