/*
 * Defines the LTE RSSI-scan bandwidth element, its descriptor and its composer base. The
 * descriptor is a single shared instance and turns a contract holding a nullable int array back
 * into an element. The element shows each ScannedBandwidth entry through its StringValue text. The
 * composer stores the element it last sent. A non-empty list becomes a new element, which is sent.
 * A null or empty list goes to CreateOutOfContext. That method sends a valueless element only when
 * the stored one passes IsNotNullAndInContext.
 */
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
[ContainedEnumeration(typeof(ScannedBandwidth))]
[ContractType(typeof(InformationElementContract<int?[]>))]
[RadioTechnology(RadioTechnology.Lte)]
[MultiplePropertyAccessor(PropertyAccessorType.SimplifiedInt32, InformationElementDimensionIdentity.EpsRssiScan)]
[MeasurementCategory(MeasurementCategory.Layer3)]
[Description(InformationElementIdentity.EpsRssiScanBandwidth)]
public sealed partial class EpsRssiScanBandwidthDescriptor : ConcreteInformationElementDescriptor<int>
{
   /// <summary>
   /// Built once at type initialization; Instance always hands back this object.
   /// </summary>
   private static readonly EpsRssiScanBandwidthDescriptor OneAndOnlyInstance = new EpsRssiScanBandwidthDescriptor();
   public static EpsRssiScanBandwidthDescriptor Instance { get { return OneAndOnlyInstance; } }
   protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
   {
      // A contract of any other type than InformationElementContract<int?[]> makes this cast
      // throw.
      return new EpsRssiScanBandwidth((InformationElementContract<int?[]>)contract);
   }
}

public sealed partial class EpsRssiScanBandwidth : InformationElementIReadOnlyListNullableEnum<EpsRssiScanBandwidth, ScannedBandwidth>
{
   /// <summary>
   /// Formats one non-null enum value by its StringValue text; the unit argument plays no part.
   /// </summary>
   protected override string ToString(ScannedBandwidth value, Unit unit)
   {
      return value.StringValue();
   }
}

[ComposesInformationElement(InformationElementIdentity.EpsRssiScanBandwidth)]
public abstract class EpsRssiScanBandwidthComposer : Composer
{
   /// <summary>
   /// Last element built here; CreateOutOfContext decides from it whether to send anything.
   /// </summary>
   protected EpsRssiScanBandwidth LatestEpsRssiScanBandwidth { get; private set; }

   protected void CreateWithoutClone(UtcTime utcTime, IReadOnlyList<ScannedBandwidth?> value)
   {
      // The null test comes first, so Any is never called on a null list.
      if (value != null && value.Any())
      {
         LatestEpsRssiScanBandwidth = new EpsRssiScanBandwidth(utcTime, ProviderInstanceIdentity, value);
         Send(LatestEpsRssiScanBandwidth);
      }
      else
         CreateOutOfContext(utcTime);
   }

   protected void CreateOutOfContext(UtcTime utcTime)
   {
      // If the stored element fails this check, the call sends nothing and keeps
      // LatestEpsRssiScanBandwidth as it was.
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRssiScanBandwidth))
      {
         LatestEpsRssiScanBandwidth = new EpsRssiScanBandwidth(utcTime, ProviderInstanceIdentity);
         Send(LatestEpsRssiScanBandwidth);
      }
   }
}
}
