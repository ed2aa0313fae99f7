/*
 * Publishes the EPS serving cell uplink frequency by converting each in-context uplink EARFCN to a
 * Frequency through Lte.TryGetFrequency. The value is marked out of context on equipment
 * disconnect, on a null or out-of-context EARFCN, and when the conversion fails. None of these
 * cases leaves the earlier frequency standing.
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
  [ComposerDependency(InformationElementIdentity.EpsServingCellUplinkEarfcnProtocolInformationElement)]
  [ComposerProducerIdentity(ProducerIdentity.NorriraActionComposersAssemblyInformationElementComposers)]
  public sealed class EpsServingCellUplinkFrequencyComposer : NORRIRA.InformationElement.EpsServingCellUplinkFrequencyComposer {
    #region Public

    public EpsServingCellUplinkFrequencyComposer() { }
    protected override IComposerTask OnActivate() {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement), OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<EpsServingCellUplinkEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellUplinkEarfcnProtocolInformationElement), OnEpsServingCellUplinkEarfcn)
      );
    }
    protected override IComposer OnCreateDefault() {
      return new EpsServingCellUplinkFrequencyComposer();
    }
    private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
      base.CreateOutOfContext(ie.UtcTime);
    }
    private void OnEpsServingCellUplinkEarfcn(EpsServingCellUplinkEarfcn ie) {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
        Frequency frequency = null;
        // The out variable is used only when the conversion reports success.
        if (Lte.TryGetFrequency(ie.Value, out frequency)) {
          base.CreateIfChanged(ie.UtcTime, frequency);
        } else {
          // An EARFCN that Lte.TryGetFrequency cannot map to a frequency is treated the same as a
          // missing or out-of-context one.
          base.CreateOutOfContext(ie.UtcTime);
        }
      } else {
        base.CreateOutOfContext(ie.UtcTime);
      }
    }
    #endregion
  }
}
