/*
 * Describes the finger pilot PN element as a 16-bit integer with one decimal unit limited to 0
 * through 511, reached through one shared instance. OnAddUnits registers the unit with these
 * bounds, and OnPrepareUnit applies the same bounds to the unit's value range.
 */
namespace NORRIRA.InformationElement
{


    // This code was generated. PLEASE DO NOT MODIFY.

    ///<summary>
    ///Description: The CDMA pilot set that the specific finger belongs to.
    ///</summary>

    [NORRIRA.Refinement.InformationElement.GroupAttribute(default(global::NORRIRA.Domain.Refinement.GroupCategory))]
 
    [global::NORRIRA.Refinement.InformationElement.MiscCategory(global::NORRIRA.Domain.Refinement.MiscCategory.Modem)]
    [global::NORRIRA.DataModel.MeasurementCategory(global::NORRIRA.DataModel.MeasurementCategory.NotApplicable)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.CDMA2000)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.HRPD)]
    [global::NORRIRA.Domain.Refinement.Description(global::NORRIRA.IdentityRepository.InformationElementIdentity.CdmaFingerPilotPn)]
    [global::NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute((global::NORRIRA.Domain.Refinement.PropertyAccessorType)2, global::NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.None)]
    public sealed partial class CdmaFingerPilotPnDescriptor : global::NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<global::System.Int16> 
			{
				/// <summary>
				/// Built once at type initialization and returned unchanged by Instance on every
				/// call.
				/// </summary>
				private static readonly CdmaFingerPilotPnDescriptor OneAndOnlyInstance = new CdmaFingerPilotPnDescriptor();

				public static CdmaFingerPilotPnDescriptor Instance
				{
					get
					{
						return OneAndOnlyInstance;
					}
				}


				/// <summary>
				/// Decimal is the only unit and is preferred and read-only; both bounds, 0 and 511,
				/// fit in Int16.
				/// </summary>
				protected override void OnAddUnits()
				{
					Add(global::NORRIRA.DataModel.Unit.Decimal, 0, 511, global::NORRIRA.DataModel.UnitOptions.Preferred | global::NORRIRA.DataModel.UnitOptions.ReadOnly);
				}


				/// <summary>
				/// Applies the same 0 to 511 range, so any change to the bounds needs the same edit
				/// in OnAddUnits to keep the two equal.
				/// </summary>
				protected override void OnPrepareUnit(global::NORRIRA.Refinement.InformationElement.UnitDescriptor<global::System.Int16> unitDescriptor)
				{		
					unitDescriptor.ValueRange.Set(0, 511);
				}
			}}
