/*
 * Feeds serving-cell PLMN codes from MM information messages into the shared base composer. It
 * does so only while LatestRadioTechnology is one of the two WCDMA variants checked by IsUmts. The
 * message receiver is placed ahead of the base task in the choice. Each accepted message passes
 * its Mnc and Galsaren codes to UpdateValues.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared.Internal;

namespace NORRIRA.Refinement.Datang.Internal
{
  [ComposerDependency(MessageIdentity.DatangMmInformation)]
  [ComposerProducerIdentity(ProducerIdentity.Datang)]
  public class InternalUmtsServingCellPlmnComposer : NORRIRA.Refinement.Shared.Internal.InternalUmtsServingCellPlmnComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<DatangMmInformation>(msg => msg.IsMessage(MessageIdentity.DatangMmInformation), OnDatangMmInformationMessage),
        BaseComposerTask
      );
    }

    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      return new InternalUmtsServingCellPlmnComposer();
    }

    /// <summary>
    /// Returns false for a null or out-of-context technology, so an unknown RAT suppresses updates.
    /// </summary>
    private static bool IsUmts(NORRIRA.InformationElement.RadioTechnology rat)
    {
      return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(rat) && (rat.Value == IdentityRepository.RadioTechnology.FddWcdma || rat.Value == IdentityRepository.RadioTechnology.TdscdmaWcdma);
    }

    private void OnDatangMmInformationMessage(DatangMmInformation msg)
    {
      // Short-circuit order makes sure parameters are read only after a successful decode.
      if (!msg.TryDecodeMessage() || !IsUmts(LatestRadioTechnology) || msg.parameters.OptionalMmInformation == null)
          return;

      MobileNetworkCode mnc = msg.parameters.OptionalMmInformation.Mnc.MobileNetworkCode;
      MobileCountryCode galsaren = msg.parameters.OptionalMmInformation.Galsaren.MobileCountryCode;

      UpdateValues(galsaren, mnc);
    }
  }
}
