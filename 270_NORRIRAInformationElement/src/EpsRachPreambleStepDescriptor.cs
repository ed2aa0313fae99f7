/*
 * Describes the EPS RACH preamble step element, whose value type is byte, and also sets up its
 * units and display range. The framework hooks below supply the unit and its range, and one shared
 * instance is exposed through Instance.
 */
namespace NORRIRA.InformationElement
{
    #region Using directives

    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    [DescriptionAttribute( InformationElementIdentity.EpsRachPreambleStep )]
    [RadioTechnologyAttribute( RadioTechnology.Lte )]
    [GroupAttribute( GroupCategory.Primary )]
    [MiscCategoryAttribute( MiscCategory.LteKpi )]
    [SinglePropertyAccessorAttribute( PropertyAccessorType.Offer )]
    public sealed partial class EpsRachPreambleStepDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Construction & Maintenance

        protected override void OnAddUnits()
        {
            // Registers a single unitless unit, marked as ratio based, which is what OnPrepareUnit
            // later configures.
            Add( Unit.NoUnit, UnitOptions.RatioBased );
        }

        protected override void OnPrepareUnit( UnitDescriptor<byte> unitDescriptor )
        {
            // The allowed range runs from 0 to 6, and the one sub-range spans the same bounds, so
            // the whole scale is one green band labelled with the step-bar title resource.
            unitDescriptor.ValueRange.Set( 0, 6 );
            unitDescriptor.ValueRange.AddSubRange( 0, 6, MyResources.StepbarTitle, Colors.Green );
        }
        #endregion

        #region Public properties

        public static EpsRachPreambleStepDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        #region Static members
        static EpsRachPreambleStepDescriptor()
        {
            OneAndOnlyInstance = new EpsRachPreambleStepDescriptor();
        }
        #endregion

        static readonly EpsRachPreambleStepDescriptor OneAndOnlyInstance;
    }
}
