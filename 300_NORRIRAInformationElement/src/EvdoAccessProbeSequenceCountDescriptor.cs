/*
 * Describes the EV-DO access probe sequence count as a byte-valued measurement. The attributes tag
 * its identity, radio technology and categories. One static instance carries the unit setup. The
 * Raw unit is registered as preferred with bounds 0 to 255, and the same bounds go on its value
 * range, so every byte value is accepted.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;


//Access probe sequence count
namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessProbeSequenceCount)]
    [RadioTechnologyAttribute(RadioTechnology.EvDo)]
    [MeasurementCategoryAttribute(MeasurementCategory.Original)]
    [GroupAttribute(GroupCategory.ValueAddedAnalysis)]
    [MiscCategoryAttribute(MiscCategory.Debug)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class EvdoAccessProbeSequenceCountDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once when the type is initialised; Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly EvdoAccessProbeSequenceCountDescriptor OneAndOnlyInstance = new EvdoAccessProbeSequenceCountDescriptor();

		#region properties

        public static EvdoAccessProbeSequenceCountDescriptor Instance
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
			// The full byte range, the same bounds given to Add.
			unitDescriptor.ValueRange.Set((byte)0, (byte)255);
		}
		#endregion
	}
}
