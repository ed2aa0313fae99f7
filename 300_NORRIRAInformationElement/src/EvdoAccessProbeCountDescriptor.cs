/*
 * Describes the EV-DO access probe count as a byte-valued measurement. The attributes tag its
 * identity, radio technology and categories. One static instance holds the unit setup. OnAddUnits
 * registers the Raw unit as preferred with bounds 0 to 255, and OnPrepareUnit sets the same bounds
 * on the unit's value range, so every byte value is accepted.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;


//Access probe count
//number of access probes sent
namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessProbeCount)]
    [RadioTechnologyAttribute(RadioTechnology.EvDo)]
    [MeasurementCategoryAttribute(MeasurementCategory.Original)]
    [GroupAttribute(GroupCategory.ValueAddedAnalysis)]
    [MiscCategoryAttribute(MiscCategory.Debug)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class EvdoAccessProbeCountDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created when the type is initialised; Instance returns this object on every call.
        /// </summary>
        private static readonly EvdoAccessProbeCountDescriptor OneAndOnlyInstance = new EvdoAccessProbeCountDescriptor();

		#region properties

        public static EvdoAccessProbeCountDescriptor Instance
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
			// Covers 0 to 255, the full byte range, and matches the bounds passed to Add.
			unitDescriptor.ValueRange.Set((byte)0, (byte)255);
		}
		#endregion
	}
}
