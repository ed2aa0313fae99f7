/*
 * Defines the descriptor and composer base for the EARFCN list of an LTE RSSI scan. The single
 * descriptor instance registers one unitless unit with a fixed range. It also rebuilds elements
 * from contracts holding nullable int arrays. The composer takes a list of Earfcn values. It sends
 * a new element when the list is non-empty and stores it as the latest. Otherwise it sends a
 * valueless element, but only if the stored one passes IsNotNullAndInContext.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
[RadioTechnology(RadioTechnology.Lte)]
[ContractType(typeof(InformationElementContract<int?[]>))]
[MeasurementCategory(MeasurementCategory.Layer3)]
[MultiplePropertyAccessor(PropertyAccessorType.SimplifiedInt32, InformationElementDimensionIdentity.EpsRssiScan)]
[Description(InformationElementIdentity.EpsRssiScanEarfcn)]
public sealed partial class EpsRssiScanEarfcnDescriptor : ConcreteInformationElementDescriptor<int>
{
   /// <summary>
   /// Single instance made at type initialization and returned by Instance.
   /// </summary>
   private static readonly EpsRssiScanEarfcnDescriptor OneAndOnlyInstance = new EpsRssiScanEarfcnDescriptor();
   public static EpsRssiScanEarfcnDescriptor Instance { get { return OneAndOnlyInstance; } }
   protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
   {
      // Casting throws InvalidCastException if the contract is not the int?[] type declared in
      // ContractType.
      return new EpsRssiScanEarfcn((InformationElementContract<int?[]>)contract);
   }
   /// <summary>
   /// Sealed, so this unit set is fixed for the descriptor.
   /// </summary>
   protected override sealed void OnAddUnits()
   {
      // The only unit is unitless, with the range 0 to 262143 inclusive. It is flagged for both
      // display and editing.
      Add(Unit.Unitless, 0, 262143, UnitOptions.DisplayUnit | UnitOptions.DisplayEdit);
   }
}

[ComposesInformationElement(InformationElementIdentity.EpsRssiScanEarfcn)]
public abstract class EpsRssiScanEarfcnComposer : Composer
{
   /// <summary>
   /// Remembers the last element sent so the out-of-context path can test it.
   /// </summary>
   protected EpsRssiScanEarfcn LatestEpsRssiScanEarfcn { get; private set; }

   protected void CreateWithoutClone(UtcTime utcTime, IReadOnlyList<Earfcn> value)
   {
      // A null list or an empty one skips the new element and goes to CreateOutOfContext.
      if (value != null && value.Any() == true)
      {
         LatestEpsRssiScanEarfcn = new EpsRssiScanEarfcn(utcTime, ProviderInstanceIdentity, value);
         Send(LatestEpsRssiScanEarfcn);
      }
      else
         CreateOutOfContext(utcTime);
   }

   protected void CreateOutOfContext(UtcTime utcTime)
   {
      // When this check fails, the call neither sends nor replaces the stored element.
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRssiScanEarfcn))
      {
         LatestEpsRssiScanEarfcn = new EpsRssiScanEarfcn(utcTime, ProviderInstanceIdentity);
         Send(LatestEpsRssiScanEarfcn);
      }
   }
}
}
