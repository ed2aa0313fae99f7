/*
 * Base for composers that emit MTSI session completion results: a subclass calls one of the two
 * protected methods with a measured completion time or a failure text, and each builds the
 * matching event from the time, the composer's ProviderInstanceIdentity and the value, then passes
 * it to Send.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EventMtsiSessionCompletionTime)]
  [ComposesInformationElement(InformationElementIdentity.EventMtsiSessionCompletionFailure)]
  public abstract class MtsiSessionCompletionComposer : Composer
  {
    protected void CreateMtsiSessionCompletionTime(UtcTime utcTime, Duration value)
    {
      Send(new MtsiSessionCompletionTime(utcTime, ProviderInstanceIdentity, value));
    }

    protected void CreateMtsiSessionCompletionFailure(UtcTime utcTime, string value)
    {
      Send(new MtsiSessionCompletionFailure(utcTime, ProviderInstanceIdentity, value));
    }
  }
}
