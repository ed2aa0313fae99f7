/*
 * Defines the descriptor and composer base for the frequency list of an LTE RSSI scan. The
 * descriptor derives from EpsFrequencyDescriptorBase and is used through one shared instance. It
 * rebuilds an element from a contract holding a nullable double array. The composer sends a new
 * element for every non-empty list of Frequency values and keeps it as the latest. A null or empty
 * list leads to a valueless element, sent only when the latest passes IsNotNullAndInContext.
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
using NORRIRA.InformationElement.DescriptorBaseClasses;

namespace NORRIRA.InformationElement
{
[ContractType(typeof(InformationElementContract<double?[]>))]
[MeasurementCategory(MeasurementCategory.Layer3)]
[Description(InformationElementIdentity.EpsRssiScanFrequency)]
[MultiplePropertyAccessor(PropertyAccessorType.SimplifiedDouble, InformationElementDimensionIdentity.EpsRssiScan)]
public sealed partial class EpsRssiScanFrequencyDescriptor : EpsFrequencyDescriptorBase
{
   /// <summary>
   /// Created once at type initialization; Instance returns it every time.
   /// </summary>
   private static readonly EpsRssiScanFrequencyDescriptor OneAndOnlyInstance = new EpsRssiScanFrequencyDescriptor();
   public static EpsRssiScanFrequencyDescriptor Instance { get { return OneAndOnlyInstance; } }
   protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
   {
      // The contract must be InformationElementContract<double?[]>, unlike the int-array band and
      // EARFCN descriptors; any other type fails the cast.
      return new EpsRssiScanFrequency((InformationElementContract<double?[]>)contract);
   }
}

[ComposesInformationElement(InformationElementIdentity.EpsRssiScanFrequency)]
public abstract class EpsRssiScanFrequencyComposer : Composer
{
   /// <summary>
   /// Last element sent; read only by CreateOutOfContext.
   /// </summary>
   protected EpsRssiScanFrequency LatestEpsRssiScanFrequency { get; private set; }

   protected void CreateWithoutClone(UtcTime utcTime, IReadOnlyList<Frequency> value)
   {
      // Short-circuit order keeps Any from running on a null list.
      if (value != null && value.Any())
      {
         LatestEpsRssiScanFrequency = new EpsRssiScanFrequency(utcTime, ProviderInstanceIdentity, value);
         Send(LatestEpsRssiScanFrequency);
      }
      else
         CreateOutOfContext(utcTime);
   }

   protected void CreateOutOfContext(UtcTime utcTime)
   {
      // If the stored element fails this check, nothing is sent and it stays stored.
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRssiScanFrequency))
      {
         LatestEpsRssiScanFrequency = new EpsRssiScanFrequency(utcTime, ProviderInstanceIdentity);
         Send(LatestEpsRssiScanFrequency);
      }
   }
}
}
