/*
 * Wires equipment-disconnect handling into the activation of the super-wideband POLQA uplink
 * composer. OnActivate returns a Choice of a disconnect receive and BaseComposerTask. A disconnect
 * creates an out-of-context element at its UTC time and then calls Reset.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
   using IdentityRepository = NORRIRA.IdentityRepository.InformationElementIdentity;

   [ComposerDependency(IdentityRepository.Equipment)]
   public abstract class PolqaSwbScoreUplinkComposer : NORRIRA.InformationElement.PolqaSwbScoreUplinkComposer
   {
      protected PolqaSwbScoreUplinkComposer()
      { }

      /// <summary>
      /// Because the disconnect branch also sits outside BaseComposerTask, a subclass that
      /// overrides BaseComposerTask still keeps disconnect handling.
      /// </summary>
      protected override IComposerTask OnActivate()
      {

         return
            ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(IdentityRepository.Equipment),
                    OnEquipmentDisconnect),
                BaseComposerTask);
      }

      protected virtual IComposerTask BaseComposerTask
      {
         get
         {
            return
                  ComposerTaskBuilder.Choice(
                      ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                          ie => ie.IsInformationElement(IdentityRepository.Equipment),
                          OnEquipmentDisconnect));
         }
      }

      protected virtual void Reset()
      { }

      private void OnEquipmentDisconnect(EquipmentDisconnect ie)
      {
         CreateOutOfContext(ie.UtcTime);
         // Runs only after the out-of-context element has been created, so overrides see that step
         // already done.
         Reset();
      }
   }
}
