/*
 * Assembles the GSM cell global identity of the serving cell from four separate elements: country
 * code, network code, location area code and cell identity. Each receiver only caches the newest
 * element of its kind and raises needsUpdate. Composition happens later in OnFinalCompose2, so
 * several elements arriving before one pass produce at most one result. A result is published only
 * when all four cached elements are present, in context and valid. Otherwise the identity is
 * marked out of context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared {
  [ComposerDependency(InformationElementIdentity.GsmServingCellIdentityProtocolInformationElement)]
  [ComposerDependency(InformationElementIdentity.ServingLocationAreaCodeProtocolInformationElement)]
  [ComposerDependency(InformationElementIdentity.ServingMobileCountryCodeProtocolInformationElement)]
  [ComposerDependency(InformationElementIdentity.ServingMobileNetworkCodeProtocolInformationElement)]
  [ComposerDependency(MessageIdentity.SystemInformation3LayerThreeMessage)]
  [ComposerProducerIdentity(ProducerIdentity.NorriraActionComposersAssemblyInformationElementComposers)]
  public sealed class GsmServingCellGlobalIdentityComposer : NORRIRA.InformationElement.GsmServingCellGlobalIdentityComposer {
    /// <summary>
    /// Set by any of the four receivers and cleared at the end of every OnFinalCompose2, so a pass
    /// with no new element leaves the published value untouched.
    /// </summary>
    private bool needsUpdate;
    /// <summary>
    /// The latest element of each kind persists across passes, so an update to one part is combined
    /// with the last known values of the other three.
    /// </summary>
    private ServingMobileCountryCode latestServingMobileCountryCode;
    private ServingMobileNetworkCode latestServingMobileNetworkCode;
    private ServingLocationAreaCode latestServingLocationAreaCode;
    private GsmServingCellIdentity latestGsmServingCellIdentity;

    protected override IComposerTask OnActivate() {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<ServingMobileCountryCode>(ie => ie.IsInformationElement(InformationElementIdentity.ServingMobileCountryCodeProtocolInformationElement), OnServingMobileCountryCode),
        ComposerTaskBuilder.Receive<ServingMobileNetworkCode>(ie => ie.IsInformationElement(InformationElementIdentity.ServingMobileNetworkCodeProtocolInformationElement), OnServingMobileNetworkCode),
        ComposerTaskBuilder.Receive<ServingLocationAreaCode>(ie => ie.IsInformationElement(InformationElementIdentity.ServingLocationAreaCodeProtocolInformationElement), OnServingLocationAreaCode),
        ComposerTaskBuilder.Receive<GsmServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.GsmServingCellIdentityProtocolInformationElement), OnGsmServingCellIdentity)
      );
    }
    protected override IComposer OnCreateDefault() {
      return new GsmServingCellGlobalIdentityComposer();
    }
    protected override void OnFinalCompose2(IIdentifiable producerInput) {
      if (needsUpdate) {
        // If any of the four parts is still null, for example before the first location area code
        // arrives, or is out of context, the whole identity is out of context.
        if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestServingMobileCountryCode)
            && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestServingMobileNetworkCode)
            && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestServingLocationAreaCode)
            && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestGsmServingCellIdentity)) {
          MobileCountryCode galsaren = latestServingMobileCountryCode.Value;
          MobileNetworkCode  mnc = latestServingMobileNetworkCode.Value;
          LocationAreaCode lac = latestServingLocationAreaCode.Value;
          GsmCellIdentity  ci = latestGsmServingCellIdentity.Value;

          // Validity is checked on the decoded values, separately from the context check on their
          // elements.
          if (galsaren.IsValid && mnc.IsValid && lac.IsValid && ci.IsValid) {
            // The timestamp comes from producerInput, not from any of the cached elements.
            base.CreateIfChanged(producerInput.UtcTime, new GsmCellGlobalIdentity(galsaren, mnc, lac, ci));
          }
          else {
            base.CreateOutOfContext(producerInput.UtcTime);
          }
        }
        else {
          base.CreateOutOfContext(producerInput.UtcTime);
        }
      }
      // Cleared whether or not anything was published, so the next pass composes again only after
      // a fresh element arrives.
      needsUpdate = false;
      // The base implementation runs after this composer's own step.
      base.OnFinalCompose2(producerInput);
    }
    private void OnServingMobileCountryCode(ServingMobileCountryCode ie) {
      needsUpdate = true;
      latestServingMobileCountryCode = ie;
    }
    private void OnServingMobileNetworkCode(ServingMobileNetworkCode ie) {
      needsUpdate = true;
      latestServingMobileNetworkCode = ie;
    }
    private void OnServingLocationAreaCode(ServingLocationAreaCode ie) {
      needsUpdate = true;
      latestServingLocationAreaCode = ie;
    }
    private void OnGsmServingCellIdentity(GsmServingCellIdentity ie) {
      needsUpdate = true;
      latestGsmServingCellIdentity = ie;
    }
  }
}
