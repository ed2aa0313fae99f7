/*
 * Publishes the EPS serving cell downlink EARFCN value, passing each in-context value to the base
 * composer unchanged. OnActivate returns a choice of two receivers, so whichever element arrives
 * goes to its own handler. The value is marked out of context when the equipment disconnects, and
 * when the EARFCN element is null or out of context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared {
  [ComposerDependency(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement)]
  [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcnProtocolInformationElement)]
  [ComposerProducerIdentity(ProducerIdentity.NorriraActionComposersAssemblyInformationElementComposers)]
  public sealed class EpsServingCellDownlinkFrequencyComposer : NORRIRA.InformationElement.EpsServingCellDownlinkFrequencyComposer {
    #region Public
    
    public EpsServingCellDownlinkFrequencyComposer() { }
    /// <summary>
    /// Each receiver matches on both the element type and its identity, so an element of the right
    /// type with another identity is ignored here.
    /// </summary>
    protected override IComposerTask OnActivate() {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement), OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcnProtocolInformationElement), OnEpsServingCellDownlinkEarfcn)
      );
    }
    protected override IComposer OnCreateDefault() {
      return new EpsServingCellDownlinkFrequencyComposer();
    }
    private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
      base.CreateOutOfContext(ie.UtcTime);
    }
    private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie) {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
        // The raw EARFCN is published as is, whereas the uplink composer converts its EARFCN to a
        // Frequency first.
        base.CreateIfChanged(ie.UtcTime, ie.Value);
      }
      else {
        base.CreateOutOfContext(ie.UtcTime);
      }
    }
    #endregion
  }
}
