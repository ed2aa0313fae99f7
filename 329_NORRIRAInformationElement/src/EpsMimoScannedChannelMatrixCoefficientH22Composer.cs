/*
 * Builds and publishes coefficient elements for this provider. Create wraps a timestamp and values
 * in a new element, records it as the latest and sends it. CreateOutOfContext sends a valueless
 * element stamped with the given time, but only when IsNotNullAndInContext accepts the element
 * recorded before it. That valueless element then becomes the latest.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH22)]
  public abstract class EpsMimoScannedChannelMatrixCoefficientH22Composer : Composer
  {
    protected void Create(UtcTime utcTime, IEnumerable<MimoComplexCoefficients> value)
    {
      // The element is stored before it is sent, so the next CreateOutOfContext call judges this
      // element.
      LatestEpsMimoScannedChannelMatrixCoefficientH22 = new EpsMimoScannedChannelMatrixCoefficientH22(utcTime, ProviderInstanceIdentity, value);

      Send(LatestEpsMimoScannedChannelMatrixCoefficientH22);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedChannelMatrixCoefficientH22))
      {
        LatestEpsMimoScannedChannelMatrixCoefficientH22 = new EpsMimoScannedChannelMatrixCoefficientH22(utcTime, ProviderInstanceIdentity);

        Send(LatestEpsMimoScannedChannelMatrixCoefficientH22);
      }
    }

    protected EpsMimoScannedChannelMatrixCoefficientH22 LatestEpsMimoScannedChannelMatrixCoefficientH22 { get; private set; }
  }
}
