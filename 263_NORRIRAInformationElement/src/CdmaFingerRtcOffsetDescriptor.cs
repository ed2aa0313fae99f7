/*
 * Describes the round trip correction offset element as doubles with a single decimal unit bounded
 * from -268435456 to 268435455, reached through one shared instance. It also declares a
 * multiple-property Get accessor with no dimension. OnAddUnits registers the unit, and
 * OnPrepareUnit applies the same bounds to its value range.
 */
namespace NORRIRA.InformationElement
{


    // This code was generated. PLEASE DO NOT MODIFY.

    ///<summary>
    ///Description: The round trip time correction offset
    ///</summary>

    [NORRIRA.Refinement.InformationElement.GroupAttribute(default(global::NORRIRA.Domain.Refinement.GroupCategory))]
 
    [global::NORRIRA.Refinement.InformationElement.MiscCategory(global::NORRIRA.Domain.Refinement.MiscCategory.Modem)]
    [global::NORRIRA.DataModel.MeasurementCategory(global::NORRIRA.DataModel.MeasurementCategory.NotApplicable)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.CDMA2000)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.HRPD)]
    [global::NORRIRA.Domain.Refinement.Description(global::NORRIRA.IdentityRepository.InformationElementIdentity.CdmaFingerRtcOffset)]
    [global::NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute(global::NORRIRA.Domain.Refinement.PropertyAccessorType.Get, global::NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.None)]
    public sealed partial class CdmaFingerRtcOffsetDescriptor : global::NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<global::System.Double> 
			{
				/// <summary>
				/// Created during type initialization, and Instance hands out this same object each
				/// time.
				/// </summary>
				private static readonly CdmaFingerRtcOffsetDescriptor OneAndOnlyInstance = new CdmaFingerRtcOffsetDescriptor();

				public static CdmaFingerRtcOffsetDescriptor Instance
				{
					get
					{
						return OneAndOnlyInstance;
					}
				}


				/// <summary>
				/// Registers Decimal as the only unit, preferred and read-only; the range is
				/// asymmetric by one, reaching 268435456 below zero but only 268435455 above it.
				/// </summary>
				protected override void OnAddUnits()
				{
					Add(global::NORRIRA.DataModel.Unit.Decimal, -268435456, 268435455, global::NORRIRA.DataModel.UnitOptions.Preferred | global::NORRIRA.DataModel.UnitOptions.ReadOnly);
				}


				/// <summary>
				/// Sets the same bounds on the unit's value range, so an edit to one pair of
				/// numbers needs the same edit to the other.
				/// </summary>
				protected override void OnPrepareUnit(global::NORRIRA.Refinement.InformationElement.UnitDescriptor<global::System.Double> unitDescriptor)
				{		
					unitDescriptor.ValueRange.Set(-268435456, 268435455);
				}
			}}
