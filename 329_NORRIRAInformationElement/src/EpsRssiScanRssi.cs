/*
 * Defines the descriptor and composer base for the RSSI values of an LTE scan. The descriptor
 * derives from EpsRssiDescriptorBase and is used through one shared instance. It rebuilds an
 * element from a contract holding a nullable double array. The composer wraps each non-empty list
 * of ReceivedSignalStrength in a new element, sends it and stores it. Null or empty input leads to
 * a valueless element, sent only when the stored one passes IsNotNullAndInContext.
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
[Description(InformationElementIdentity.EpsRssiScanRssi)]
[ContractType(typeof(InformationElementContract<double?[]>))]
[MeasurementCategory(MeasurementCategory.Layer3)]
[MultiplePropertyAccessor(PropertyAccessorType.SimplifiedDouble, InformationElementDimensionIdentity.EpsRssiScan)]
public sealed partial class EpsRssiScanRssiDescriptor : EpsRssiDescriptorBase
{
   /// <summary>
   /// Built once at type initialization and exposed through Instance.
   /// </summary>
   private static readonly EpsRssiScanRssiDescriptor OneAndOnlyInstance = new EpsRssiScanRssiDescriptor();
   public static EpsRssiScanRssiDescriptor Instance { get { return OneAndOnlyInstance; } }

   protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
   {
      // Throws InvalidCastException for any contract that is not the double?[] type named in
      // ContractType.
      return new EpsRssiScanRssi((InformationElementContract<double?[]>)contract);
   }
}

[ComposesInformationElement(InformationElementIdentity.EpsRssiScanRssi)]
public abstract class EpsRssiScanRssiComposer : Composer
{
   /// <summary>
   /// Holds the element sent last; the out-of-context path checks it.
   /// </summary>
   protected EpsRssiScanRssi LatestEpsRssiScanRssi { get; private set; }

   protected void CreateWithoutClone(UtcTime utcTime, IReadOnlyList<ReceivedSignalStrength> value)
   {
      // Null and empty lists both fail this test.
      if (value != null && value.Any())
      {
         LatestEpsRssiScanRssi = new EpsRssiScanRssi(utcTime, ProviderInstanceIdentity, value);
         Send(LatestEpsRssiScanRssi);
      }
      else
         CreateOutOfContext(utcTime);
   }

   protected void CreateOutOfContext(UtcTime utcTime)
   {
      // When the check fails, the call sends nothing and keeps the stored element.
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRssiScanRssi))
      {
         LatestEpsRssiScanRssi = new EpsRssiScanRssi(utcTime, ProviderInstanceIdentity);
         Send(LatestEpsRssiScanRssi);
      }
   }
}
}
