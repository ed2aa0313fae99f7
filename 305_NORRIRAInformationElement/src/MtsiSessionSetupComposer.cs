/*
 * Base for composers that emit MTSI session setup results. A subclass reports either a full
 * MtsiSetupInformation on success or a failure text, and each protected method wraps that value
 * with the given time and the composer's ProviderInstanceIdentity into the matching event and
 * hands it to Send.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EventMtsiSessionSetupTime)]
  [ComposesInformationElement(InformationElementIdentity.EventMtsiSessionSetupFailure)]
  public abstract class MtsiSessionSetupComposer : Composer
  {
    protected void CreateMtsiSessionSetupTime(UtcTime utcTime, MtsiSetupInformation value)
    {
      Send(new MtsiSessionSetupTime(utcTime, ProviderInstanceIdentity, value));
    }

    protected void CreateMtsiSessionSetupFailure(UtcTime utcTime, string value)
    {
      Send(new MtsiSessionSetupFailure(utcTime, ProviderInstanceIdentity, value));
    }
  }
}
