/*
 * Describes per-finger, per-antenna decibel values as an int-keyed dictionary of doubles, with one
 * decibel unit from -30 to 15 split into colored bands, reached through one shared instance. It
 * declares two dimension accessors, 0 for finger and 1 for antenna. The composer in this document
 * uses Instance to verify a coordinate and turn it into a dictionary key, and FromContract
 * rebuilds an element from a stored contract.
 */
namespace NORRIRA.InformationElement
{


    // This code was generated. PLEASE DO NOT MODIFY.

    ///<summary>
    ///Description: Unit decibel with multidimensional descriptor.
    ///</summary>

    [NORRIRA.Refinement.InformationElement.GroupAttribute(default(global::NORRIRA.Domain.Refinement.GroupCategory))]
 
    [global::NORRIRA.Refinement.Contract.ContractType(typeof(global::NORRIRA.Refinement.Contract.InformationElementContract<System.Collections.Generic.IDictionary<System.Int32, System.Double>>))]
    [global::NORRIRA.Refinement.InformationElement.MiscCategory(global::NORRIRA.Domain.Refinement.MiscCategory.Modem)]
    [global::NORRIRA.DataModel.RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.HRPD)]
    [global::NORRIRA.Domain.Refinement.Description(global::NORRIRA.IdentityRepository.InformationElementIdentity.EvdoFingerAntennaCi)]
    [global::NORRIRA.Refinement.InformationElement.MultidimensionalPropertyAccessorAttribute(global::NORRIRA.Domain.Refinement.PropertyAccessorType.Get, 0, global::NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.Finger)]
    [global::NORRIRA.Refinement.InformationElement.MultidimensionalPropertyAccessorAttribute(global::NORRIRA.Domain.Refinement.PropertyAccessorType.Get, 1, global::NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.Antenna)]

    public sealed partial class EvdoFingerAntennaCiDescriptor : global::NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<global::System.Double> 
			{
				/// <summary>
				/// Created once at type initialization, so every call the composer makes to
				/// Instance uses this object.
				/// </summary>
				private static readonly EvdoFingerAntennaCiDescriptor OneAndOnlyInstance = new EvdoFingerAntennaCiDescriptor();

				public static EvdoFingerAntennaCiDescriptor Instance
				{
					get
					{
						return OneAndOnlyInstance;
					}
				}


				/// <summary>
				/// The contract arrives as the base type and is cast through object to the
				/// dictionary contract named in the ContractType attribute; a contract of any other
				/// type fails that cast with an InvalidCastException.
				/// </summary>
				protected override global::NORRIRA.Domain.Refinement.InformationElement FromContract(global::NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
				{
					return new EvdoFingerAntennaCi((global::NORRIRA.Refinement.Contract.InformationElementContract<global::System.Collections.Generic.IDictionary<global::System.Int32, global::System.Double>>)(object)informationElementContract);
				}


				protected override void OnAddUnits()
				{
					// Decibel is the only unit, and it is read-only and preferred.
					Add(global::NORRIRA.DataModel.Unit.Decibel, -30d, 15d, global::NORRIRA.DataModel.UnitOptions.ReadOnly | global::NORRIRA.DataModel.UnitOptions.Preferred);
				}


				protected override void OnPrepareUnit(global::NORRIRA.Refinement.InformationElement.UnitDescriptor<global::System.Double> unitDescriptor)
				{		
					unitDescriptor.ValueRange.Set(-30d, 15d);
					// Five bands cover -30 to 15 in order, from red for the lowest values to green
					// for the highest; for example, -20 lies between -24 and -19 and so falls in
					// the orange band.
					unitDescriptor.ValueRange.AddSubRange(-30d, -24d, "RedColor", System.Windows.Media.Colors.Red);
					unitDescriptor.ValueRange.AddSubRange(-24d, -19d, "RedColor", System.Windows.Media.Colors.Orange);
					unitDescriptor.ValueRange.AddSubRange(-19d, -14d, "RedColor", System.Windows.Media.Colors.Yellow);
					unitDescriptor.ValueRange.AddSubRange(-14d, -9d, "RedColor", System.Windows.Media.Colors.LightGreen);
					unitDescriptor.ValueRange.AddSubRange(-9d, 15d, "RedColor", System.Windows.Media.Colors.Green);
				}
			}}
