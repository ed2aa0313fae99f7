/*
 * Describes the finger status element with the NotApplicable value type and exposes one shared
 * instance. It overrides neither OnAddUnits nor OnPrepareUnit, so, unlike the double and Int16
 * descriptors beside it, it adds no unit or value range here.
 */
namespace NORRIRA.InformationElement
{


    // This code was generated. PLEASE DO NOT MODIFY.

    ///<summary>
    ///Description: The  demodulator  status for the finger i.e whether the finger is riding, tracking, unloaded or completed.
    ///</summary>

    [NORRIRA.Refinement.InformationElement.GroupAttribute(default(global::NORRIRA.Domain.Refinement.GroupCategory))]
 
    [global::NORRIRA.Refinement.InformationElement.MiscCategory(global::NORRIRA.Domain.Refinement.MiscCategory.Modem)]
    [global::NORRIRA.DataModel.MeasurementCategory(global::NORRIRA.DataModel.MeasurementCategory.NotApplicable)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.CDMA2000)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.HRPD)]
    [global::NORRIRA.Domain.Refinement.Description(global::NORRIRA.IdentityRepository.InformationElementIdentity.CdmaFingerStatus)]
    [global::NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute((global::NORRIRA.Domain.Refinement.PropertyAccessorType)2, global::NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.None)]
    public sealed partial class CdmaFingerStatusDescriptor : global::NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<global::NORRIRA.Refinement.InformationElement.NotApplicable> 
			{
				/// <summary>
				/// Constructed once during type initialization; every read of Instance returns this
				/// object rather than a new descriptor.
				/// </summary>
				private static readonly CdmaFingerStatusDescriptor OneAndOnlyInstance = new CdmaFingerStatusDescriptor();

				public static CdmaFingerStatusDescriptor Instance
				{
					get
					{
						return OneAndOnlyInstance;
					}
				}


			}}
