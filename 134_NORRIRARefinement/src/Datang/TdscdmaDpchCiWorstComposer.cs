/*
 * Adapts the shared worst DPCH CI composer to Datang messages. The inherited base task still
 * produces values, while receivers for message identities 24085 and 24086 only push the output out
 * of context at the message's UTC time. Undecodable messages, or messages missing the fields each
 * handler checks, are dropped silently.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{
  [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity) 25089)]
  [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity) 24085)]
  [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity) 24086)]
  public class TdscdmaDpchCiWorstComposer : global::NORRIRA.Refinement.Shared.TdscdmaDpchCiWorstComposer
  {
    protected override IComposerTask OnActivate()
    {
      // The three tasks are alternatives of one choice, and the receivers select messages by the
      // same identities listed in the dependency attributes.
      return (IComposerTask) ComposerTaskBuilder.Choice(new IComposerTask[3]
      {
        this.BaseComposerTask,
        (IComposerTask) ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity) 24085)), new ComposerHandler<DatangDedicatedChannelConfiguration>(this.OnDatangDedicatedChannelConfigurationMessage)),
        (IComposerTask) ComposerTaskBuilder.Receive<DatangRatIndicate>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity) 24086)), new ComposerHandler<DatangRatIndicate>(this.OnDatangRatIndicateMessage))
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new TdscdmaDpchCiWorstComposer();
    }

    private void OnDatangDedicatedChannelConfigurationMessage(
      DatangDedicatedChannelConfiguration msg)
    {
      // Checks run in order, decode first, then parameters, then its optional dedicated physical
      // channel parameters, so no member is read from a null parent.
      if (!((DecodedMessage) msg).TryDecodeMessage() || msg.parameters == null || msg.parameters.OptionalDedicatedPhychParameters == null)
        return;
      this.CreateOutOfContext(msg.UtcTime);
    }

    private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
    {
      if (!((DecodedMessage) msg).TryDecodeMessage())
        return;
      IeBasicRadioParameters basicRadioParameters = msg.parameters;
      // Only a present RAT indication with a nonzero Rat triggers the out-of-context output. For
      // example, Rat 1, which the nested enum calls GSM_Mode, does so, while Rat 0 (UTRAN_Mode)
      // does not.
      if (basicRadioParameters.OptionalRatIndicate == null || basicRadioParameters.OptionalRatIndicate.Rat == (byte) 0)
        return;
      this.CreateOutOfContext(msg.UtcTime);
    }

    private enum DatangRatIndicator : byte
    {
      UTRAN_Mode = (byte) 0,
      GSM_Mode = (byte) 1,
    }
  }
}
