/*
 * Describes the TD-SCDMA serving cell parameter id element as an int value. Its attributes give
 * its identity, radio technology, the Common misc category and the Common group, unlike the
 * cell-data descriptors. One instance is created in the static constructor and returned by
 * Instance. The unit hooks add the underlying unit as the default and give it a green range.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using NORRIRADescriptionAttr = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [NORRIRADescriptionAttr(InformationElementIdentity.TdscdmaServingCellParameterId)]
    [RadioTechnologyAttribute(RadioTechnology.Td_Scdma)]
    [MiscCategoryAttribute(Domain.Refinement.MiscCategory.Common)]
    [GroupAttribute(Domain.Refinement.GroupCategory.Common)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ConditionalPublicInstanceProperty)]
    public sealed partial class TdscdmaServingCellParameterIdDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Fields

        /// <summary>
        /// Assigned only in the static constructor; readonly keeps it from being replaced later.
        /// </summary>
        private static readonly TdscdmaServingCellParameterIdDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static TdscdmaServingCellParameterIdDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        #region Methods, protected

        protected override void OnAddUnits()
        {
            // The underlying unit is the only unit added and is flagged as the default.
            Add(Unit.Underlying, UnitOptions.DefaultUnit);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // The range runs from 0 to 127, which covers the 128 values that fit in seven bits,
            // all marked green.
            unitDescriptor.ValueRange.Set(0, 127, Colors.Green);
        }

        #endregion

        #region Methods, private

        /// <summary>
        /// Runs once, before Instance is first used, so every caller gets this same object.
        /// </summary>
        static TdscdmaServingCellParameterIdDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaServingCellParameterIdDescriptor();
        }

        #endregion
    }
}
