/*
 * Provides derived classes with SharedComposerTask, a task that reacts only to RadioTechnology
 * elements. This class never sets the value itself. It can only mark the value out of context at
 * the element's time, which happens when the element is out of context or names a technology other
 * than Lte.
 */
namespace NORRIRA.Refinement.Shared
{
  using Composer;
  using DataModel;
  using NORRIRA.InformationElement;
  using IdentityRepository;
  using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  public abstract class EpsDrxAnrEnabledComposer : NORRIRA.InformationElement.EpsDrxAnrEnabledComposer
  {
    /// <summary>
    /// Each get builds a new task object.
    /// </summary>
    protected IComposerTask SharedComposerTask
    {
      get
      {
        return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
            OnRadioTechnology));
      }
    }
    private void OnRadioTechnology(RadioTechnology ie)
    {
      // An out-of-context element, or any technology other than Lte, marks the value out of
      // context.
      if ((!ie.InContext) || (ie.Value != IdentityRepository.RadioTechnology.Lte))
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }
  }
}
