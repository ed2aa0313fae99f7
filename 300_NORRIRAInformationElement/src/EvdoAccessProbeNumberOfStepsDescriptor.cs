/*
 * Describes the EV-DO access probe number of steps as a byte-valued measurement. The attributes
 * tag its identity, radio technology and categories. One static instance holds the unit setup. The
 * Raw unit is registered as preferred with bounds 0 to 255, and the same bounds are set on that
 * unit's value range, so all byte values are inside them.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;


//Access Probe Number of Steps
namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessProbeNumberOfSteps)]
    [RadioTechnologyAttribute(RadioTechnology.EvDo)]
    [MeasurementCategoryAttribute(MeasurementCategory.Original)]
    [GroupAttribute(GroupCategory.ValueAddedAnalysis)]
    [MiscCategoryAttribute(MiscCategory.Debug)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class EvdoAccessProbeNumberOfStepsDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created at type initialisation; Instance returns this object every time it is read.
        /// </summary>
        private static readonly EvdoAccessProbeNumberOfStepsDescriptor OneAndOnlyInstance = new EvdoAccessProbeNumberOfStepsDescriptor();

		#region properties

        public static EvdoAccessProbeNumberOfStepsDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
        #endregion

        #region protected and private methods

        protected sealed override void OnAddUnits()
		{
			Add(Unit.Raw, (byte)0, (byte)255, UnitOptions.Preferred);
		}

		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// Spans 0 to 255, matching the bounds passed to Add.
			unitDescriptor.ValueRange.Set((byte)0, (byte)255);
		}
		#endregion
	}
}
