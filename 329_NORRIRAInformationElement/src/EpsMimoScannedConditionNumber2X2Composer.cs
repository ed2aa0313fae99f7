/*
 * Builds and publishes 2x2 condition-number elements from an int-keyed read-only dictionary of
 * MimoConditionNumber values. Create records the new element as latest and then sends it.
 * CreateOutOfContext sends a valueless element with the given time only if IsNotNullAndInContext
 * accepts the recorded one. That valueless element becomes the new latest.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedConditionNumber2X2)]
  public abstract class EpsMimoScannedConditionNumber2X2Composer : Composer
  {
    protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, MimoConditionNumber> value)
    {
      LatestEpsMimoScannedConditionNumber2X2 = new EpsMimoScannedConditionNumber2X2(utcTime, ProviderInstanceIdentity, value);

      Send(LatestEpsMimoScannedConditionNumber2X2);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Only the previously recorded element decides this, so calling before any Create depends on
      // how IsNotNullAndInContext treats null.
      if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedConditionNumber2X2))
      {
        LatestEpsMimoScannedConditionNumber2X2 = new EpsMimoScannedConditionNumber2X2(utcTime, ProviderInstanceIdentity);

        Send(LatestEpsMimoScannedConditionNumber2X2);
      }
    }

    protected EpsMimoScannedConditionNumber2X2 LatestEpsMimoScannedConditionNumber2X2 { get; private set; }
  }
}
