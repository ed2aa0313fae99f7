/*
 * Publishes coefficient elements for this provider. Create stores and sends an element carrying
 * the given time and values. CreateOutOfContext stores and sends a valueless element with the
 * given time, but only while IsNotNullAndInContext accepts the previously stored element.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH24)]
  public abstract class EpsMimoScannedChannelMatrixCoefficientH24Composer : Composer
  {
    protected void Create(UtcTime utcTime, IEnumerable<MimoComplexCoefficients> value)
    {
      // The element is assigned before Send so the latest state is already current when it is
      // published.
      LatestEpsMimoScannedChannelMatrixCoefficientH24 = new EpsMimoScannedChannelMatrixCoefficientH24(utcTime, ProviderInstanceIdentity, value);

      Send(LatestEpsMimoScannedChannelMatrixCoefficientH24);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedChannelMatrixCoefficientH24))
      {
        LatestEpsMimoScannedChannelMatrixCoefficientH24 = new EpsMimoScannedChannelMatrixCoefficientH24(utcTime, ProviderInstanceIdentity);

        Send(LatestEpsMimoScannedChannelMatrixCoefficientH24);
      }
    }

    protected EpsMimoScannedChannelMatrixCoefficientH24 LatestEpsMimoScannedChannelMatrixCoefficientH24 { get; private set; }
  }
}
