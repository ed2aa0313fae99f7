/*
 * Describes the TD-SCDMA serving current UARFCN element as a short value, with attributes for its
 * identity, radio technology and cell-data category. A single instance comes from the static
 * constructor through Instance. The unit hooks register the underlying unit as the default and set
 * a green range for it.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using NORRIRADescriptionAttr = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [NORRIRADescriptionAttr(InformationElementIdentity.TdscdmaServingCurrentUarfcn)]
    [RadioTechnologyAttribute(RadioTechnology.Td_Scdma)]
    [MiscCategoryAttribute(Domain.Refinement.MiscCategory.CellData)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ConditionalPublicInstanceProperty)]
    public sealed partial class TdscdmaServingCurrentUarfcnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        #region Fields

        /// <summary>
        /// Written only once, by the static constructor.
        /// </summary>
        private static readonly TdscdmaServingCurrentUarfcnDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static TdscdmaServingCurrentUarfcnDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        #region Methods, protected

        protected override void OnAddUnits()
        {
            // Adds only the underlying unit, flagged as the default.
            Add(Unit.Underlying, UnitOptions.DefaultUnit);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // The casts make both literals short to match UnitDescriptor<short>. The range is 1 to
            // 16383 (2^14 − 1), while the primary UARFCN descriptor's range starts at 0.
            unitDescriptor.ValueRange.Set((short)1, (short)16383, Colors.Green);
        }

        #endregion

        #region Methods, private

        /// <summary>
        /// Runs before the first access to Instance, so Instance is never null.
        /// </summary>
        static TdscdmaServingCurrentUarfcnDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaServingCurrentUarfcnDescriptor();
        }

        #endregion
    }
}
