/*
 * Creates and sends coefficient elements for the provider identified by ProviderInstanceIdentity.
 * Create records each new element as the latest before sending it. CreateOutOfContext replaces the
 * latest with a valueless element at the given time and sends it, provided IsNotNullAndInContext
 * accepts the previous latest element.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH23)]
  public abstract class EpsMimoScannedChannelMatrixCoefficientH23Composer : Composer
  {
    protected void Create(UtcTime utcTime, IEnumerable<MimoComplexCoefficients> value)
    {
      // Keeping this reference is what lets CreateOutOfContext decide whether to send anything.
      LatestEpsMimoScannedChannelMatrixCoefficientH23 = new EpsMimoScannedChannelMatrixCoefficientH23(utcTime, ProviderInstanceIdentity, value);

      Send(LatestEpsMimoScannedChannelMatrixCoefficientH23);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedChannelMatrixCoefficientH23))
      {
        LatestEpsMimoScannedChannelMatrixCoefficientH23 = new EpsMimoScannedChannelMatrixCoefficientH23(utcTime, ProviderInstanceIdentity);

        Send(LatestEpsMimoScannedChannelMatrixCoefficientH23);
      }
    }

    protected EpsMimoScannedChannelMatrixCoefficientH23 LatestEpsMimoScannedChannelMatrixCoefficientH23 { get; private set; }
  }
}
