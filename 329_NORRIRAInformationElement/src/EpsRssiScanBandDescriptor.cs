/*
 * Defines the descriptor and composer base for the LTE RSSI-scan band element. The descriptor
 * rebuilds an element from a contract holding a nullable int array. The composer remembers the
 * last element it built. A non-empty band list is wrapped in a new element and sent. Anything else
 * leads to a valueless element, which is sent only when the remembered element passes
 * IsNotNullAndInContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
[MeasurementCategory(MeasurementCategory.Layer3)]
[Description(InformationElementIdentity.EpsRssiScanBand)]
[ContractType(typeof(InformationElementContract<int?[]>))]
[RadioTechnology(RadioTechnology.Lte)]
[ContainedEnumeration(typeof(ScannedBand))]
[MultiplePropertyAccessor(PropertyAccessorType.SimplifiedInt32, InformationElementDimensionIdentity.EpsRssiScan)]
public sealed partial class EpsRssiScanBandDescriptor : ConcreteInformationElementDescriptor<int>
{
   /// <summary>
   /// Created once when the type is initialized, so Instance returns the same object on every call.
   /// </summary>
   private static readonly EpsRssiScanBandDescriptor OneAndOnlyInstance = new EpsRssiScanBandDescriptor();
   public static EpsRssiScanBandDescriptor Instance { get { return OneAndOnlyInstance; } }
   /// <summary>
   /// The cast expects the int?[] contract type named in ContractType; any other contract type
   /// throws InvalidCastException.
   /// </summary>
   protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
   {
      return new EpsRssiScanBand((InformationElementContract<int?[]>)contract);
   }
}

[ComposesInformationElement(InformationElementIdentity.EpsRssiScanBand)]
public abstract class EpsRssiScanBandComposer : Composer
{
   /// <summary>
   /// Holds the last element this composer sent; the out-of-context check reads it.
   /// </summary>
   protected EpsRssiScanBand LatestEpsRssiScanBand { get; private set; }

   protected void CreateWithoutClone(UtcTime utcTime, IReadOnlyList<ScannedBand?> value)
   {
      // The null-conditional makes this false both for a null list and for an empty one, so both
      // go to CreateOutOfContext.
      if (value?.Any() == true)
      {
         LatestEpsRssiScanBand = new EpsRssiScanBand(utcTime, ProviderInstanceIdentity, value);
         Send(LatestEpsRssiScanBand);
      }
      else
         CreateOutOfContext(utcTime);
   }

   protected void CreateOutOfContext(UtcTime utcTime)
   {
      // If the check fails, nothing is sent and the stored element stays unchanged.
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRssiScanBand))
      {
         LatestEpsRssiScanBand = new EpsRssiScanBand(utcTime, ProviderInstanceIdentity);
         Send(LatestEpsRssiScanBand);
      }
   }
}
}
