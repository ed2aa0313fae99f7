/*
 * Lets a derived composer report that the streaming service was not accessible. Create builds a
 * value-less event with the given time and the provider instance identity and passes it to the
 * inherited Send. Unlike the reproduction composer, it keeps no reference to the sent event.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;

using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.StreamingServiceNotAccessible)]
  public abstract class StreamingServiceNotAccessibleComposer
    : Composer
  {
    #region Protected Methods
    protected void Create(UtcTime utcTime)
    {
      this.Send(new StreamingServiceNotAccessible(utcTime, this.ProviderInstanceIdentity));
    }
    #endregion
  }
}
