/*
 * Base for composers that emit MTSI registration results: a subclass reports either a measured
 * registration time or a failure text, and each protected method stamps the value with the given
 * time and the composer's ProviderInstanceIdentity, builds the matching event and hands it to
 * Send.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EventMtsiRegistrationTime)]
  [ComposesInformationElement(InformationElementIdentity.EventMtsiRegistrationFailure)]
  public abstract class MtsiRegistrationComposer : Composer
  {
    protected void CreateMtsiRegistrationTime(UtcTime utcTime, Duration value)
    {
      Send(new MtsiRegistrationTime(utcTime, ProviderInstanceIdentity, value));
    }

    protected void CreateMtsiRegistrationFailure(UtcTime utcTime, string value)
    {
      Send(new MtsiRegistrationFailure(utcTime, ProviderInstanceIdentity, value));
    }
  }
}
