/*
 * Adds equipment-disconnect handling to TD-SCDMA TX power control step composers, emitting an
 * out-of-context value when equipment disconnects.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
  [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
  public abstract class TdscdmaTxPowerControlStepComposer : NORRIRA.InformationElement.TdscdmaTxPowerControlStepComposer
  {
    /// <summary>
    /// Builds a new choice on every get, holding only the disconnect receiver, for derived
    /// composers to include in their tasks.
    /// </summary>
    protected IComposerTask BaseComposerTask
    {
      get
      {
        IComposerTask[] tasks =
          {
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),  OnEquipmentDisconnect),
        };
        return ComposerTaskBuilder.Choice(tasks);
      }
    }

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

  }
}
