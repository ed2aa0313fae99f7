/*
 * Describes the EV-DO access power increment as a byte-valued measurement. The attributes tag its
 * identity, radio technology and categories. One static instance holds the unit setup. The Raw
 * unit is registered as preferred with bounds 0 to 255, and the same bounds go on that unit's
 * value range, so no byte value can fall outside them.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

//Access Power Increment
namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessPowerIncrement)]
    [RadioTechnologyAttribute(RadioTechnology.EvDo)]
    [MeasurementCategoryAttribute(MeasurementCategory.Original)]
    [GroupAttribute(GroupCategory.ValueAddedAnalysis)]
    [MiscCategoryAttribute(MiscCategory.Debug)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class EvdoAccessPowerIncrementDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once when the type is first initialised; Instance returns this same object on
        /// every call.
        /// </summary>
        private static readonly EvdoAccessPowerIncrementDescriptor OneAndOnlyInstance = new EvdoAccessPowerIncrementDescriptor();

		#region properties

        public static EvdoAccessPowerIncrementDescriptor Instance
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
			// Spans the whole byte range, matching the bounds given to Add, so the two settings
			// stay consistent.
			unitDescriptor.ValueRange.Set((byte)0, (byte)255);
		}
		#endregion
	}
}
