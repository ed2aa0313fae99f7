/*
 * Describes the EV-DO access probe number as a byte-valued measurement. The attributes tag its
 * identity, radio technology and categories. One static instance carries the unit setup. The Raw
 * unit is added as preferred with bounds 0 to 255, and the same bounds are applied to its value
 * range, so every byte value lies within them.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;


//Access probe number within probe sequence
namespace NORRIRA.InformationElement
{    
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessProbeNumber)]
    [RadioTechnologyAttribute(RadioTechnology.EvDo)]
    [MeasurementCategoryAttribute(MeasurementCategory.Original)]
    [GroupAttribute(GroupCategory.ValueAddedAnalysis)]
    [MiscCategoryAttribute(MiscCategory.Debug)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class EvdoAccessProbeNumberDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once during type initialisation; Instance returns this same object on every call.
        /// </summary>
        private static readonly EvdoAccessProbeNumberDescriptor OneAndOnlyInstance = new EvdoAccessProbeNumberDescriptor();

		#region properties

        public static EvdoAccessProbeNumberDescriptor Instance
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
			// The full byte range, consistent with the bounds given to Add.
			unitDescriptor.ValueRange.Set((byte)0, (byte)255);
		}
		#endregion
	}
}
