/*
 * Describes the EV-DO access probe sequence number as a byte-valued measurement. The attributes
 * tag its identity, radio technology and categories. One static instance holds the unit setup. The
 * Raw unit is registered as preferred with bounds 0 to 255, and the same bounds are applied to its
 * value range, so every byte value fits.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;




namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessProbeSequenceNumber)]
    [RadioTechnologyAttribute(RadioTechnology.EvDo)]
    [MeasurementCategoryAttribute(MeasurementCategory.Original)]
    [GroupAttribute(GroupCategory.ValueAddedAnalysis)]
    [MiscCategoryAttribute(MiscCategory.Debug)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class EvdoAccessProbeSequenceNumberDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created at type initialisation; Instance returns this same object on every call.
        /// </summary>
        private static readonly EvdoAccessProbeSequenceNumberDescriptor OneAndOnlyInstance = new EvdoAccessProbeSequenceNumberDescriptor();

		#region properties

        public static EvdoAccessProbeSequenceNumberDescriptor Instance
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
			// Covers the whole byte range, matching the bounds passed to Add.
			unitDescriptor.ValueRange.Set((byte)0, (byte)255);
		}
		#endregion
	}
}
