/*
 * Describes the summed finger energy element as a double with one decimal unit covering the whole
 * double range, reached through one shared descriptor instance. OnAddUnits registers the unit and
 * its bounds, and OnPrepareUnit then sets the same full span on each unit descriptor's value
 * range.
 */
namespace NORRIRA.InformationElement
{


    // This code was generated. PLEASE DO NOT MODIFY.

    ///<summary>
    ///Description: The sum of the average energy levels in Ec/Ior that have been separately measured on every finger
    ///</summary>

    [NORRIRA.Refinement.InformationElement.GroupAttribute(default(global::NORRIRA.Domain.Refinement.GroupCategory))]
 
    [global::NORRIRA.Refinement.InformationElement.SinglePropertyAccessorAttribute(global::NORRIRA.Domain.Refinement.PropertyAccessorType.Get)]
    [global::NORRIRA.Refinement.InformationElement.MiscCategory(global::NORRIRA.Domain.Refinement.MiscCategory.Modem)]
    [global::NORRIRA.DataModel.MeasurementCategory(global::NORRIRA.DataModel.MeasurementCategory.NotApplicable)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.CDMA2000)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.HRPD)]
    [global::NORRIRA.Domain.Refinement.Description(global::NORRIRA.IdentityRepository.InformationElementIdentity.CdmaFingerEnergySumAverage)]
    public sealed partial class CdmaFingerEnergySumAverageDescriptor : global::NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<global::System.Double> 
			{
				/// <summary>
				/// Created once during type initialization, so every caller of Instance gets this
				/// same object.
				/// </summary>
				private static readonly CdmaFingerEnergySumAverageDescriptor OneAndOnlyInstance = new CdmaFingerEnergySumAverageDescriptor();

				public static CdmaFingerEnergySumAverageDescriptor Instance
				{
					get
					{
						return OneAndOnlyInstance;
					}
				}


				/// <summary>
				/// Registers Decimal as the only unit, marked preferred and read-only, with bounds
				/// Double.MinValue to Double.MaxValue, so no finite value falls outside the range.
				/// </summary>
				protected override void OnAddUnits()
				{
					Add(global::NORRIRA.DataModel.Unit.Decimal, global::System.Double.MinValue, global::System.Double.MaxValue, global::NORRIRA.DataModel.UnitOptions.Preferred | global::NORRIRA.DataModel.UnitOptions.ReadOnly);
				}


				/// <summary>
				/// Sets the same full-span range that OnAddUnits registered, so the two bounds
				/// agree.
				/// </summary>
				protected override void OnPrepareUnit(global::NORRIRA.Refinement.InformationElement.UnitDescriptor<global::System.Double> unitDescriptor)
				{		
					unitDescriptor.ValueRange.Set(global::System.Double.MinValue, global::System.Double.MaxValue);
				}
			}}
