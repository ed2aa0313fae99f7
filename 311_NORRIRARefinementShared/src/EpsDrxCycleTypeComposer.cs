namespace NORRIRA.Refinement.Shared
{
  using Composer;
  using DataModel;
  using NORRIRA.InformationElement;
  using IdentityRepository;
  using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

  /// <summary>
  /// The shared task reacts only to radio technology changes. It never sets a value itself; it only
  /// marks the current one out of context.
  /// </summary>
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  public abstract class EpsDrxCycleTypeComposer : NORRIRA.InformationElement.EpsDrxCycleTypeComposer
  {
    protected IComposerTask SharedComposerTask
    {
      get
      {
        return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology));
      }
    }
    private void OnRadioTechnology(RadioTechnology ie)
    {

      // Both branches have the same effect. The value is kept only while the element is in context
      // and carries Lte.
      if (!ie.InContext)
      {
        CreateOutOfContext(ie.UtcTime);
      }
      else if (ie.Value != IdentityRepository.RadioTechnology.Lte)
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }
  }
}
