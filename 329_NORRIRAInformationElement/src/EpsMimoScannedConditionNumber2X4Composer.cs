/*
 * Builds and publishes 2x4 condition-number elements from an int-keyed read-only dictionary of
 * MimoConditionNumber values. Create stores the new element as latest and sends it.
 * CreateOutOfContext sends a valueless, time-stamped replacement only when IsNotNullAndInContext
 * accepts the stored element, and records that replacement as latest.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedConditionNumber2X4)]
  public abstract class EpsMimoScannedConditionNumber2X4Composer : Composer
  {
    protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, MimoConditionNumber> value)
    {
      LatestEpsMimoScannedConditionNumber2X4 = new EpsMimoScannedConditionNumber2X4(utcTime, ProviderInstanceIdentity, value);

      Send(LatestEpsMimoScannedConditionNumber2X4);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedConditionNumber2X4))
      {
        // The constructor without a value marks the out-of-context state.
        LatestEpsMimoScannedConditionNumber2X4 = new EpsMimoScannedConditionNumber2X4(utcTime, ProviderInstanceIdentity);

        Send(LatestEpsMimoScannedConditionNumber2X4);
      }
    }

    protected EpsMimoScannedConditionNumber2X4 LatestEpsMimoScannedConditionNumber2X4 { get; private set; }
  }
}
