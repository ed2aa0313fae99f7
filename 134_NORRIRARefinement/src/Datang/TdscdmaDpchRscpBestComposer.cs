/*
 * Specializes the shared best DPCH RSCP composer for Datang input. Next to the inherited base
 * task, a receiver for message identity 24085 turns each decoded message that carries dedicated
 * physical channel parameters into an out-of-context output at its UTC time.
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
  public class TdscdmaDpchRscpBestComposer : global::NORRIRA.Refinement.Shared.TdscdmaDpchRscpBestComposer
  {
    protected override IComposerTask OnActivate()
    {
      return (IComposerTask) ComposerTaskBuilder.Choice(new IComposerTask[2]
      {
        this.BaseComposerTask,
        (IComposerTask) ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity) 24085)), new ComposerHandler<DatangDedicatedChannelConfiguration>(this.OnDatangDedicatedChannelConfigurationMessage))
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new TdscdmaDpchRscpBestComposer();
    }

    private void OnDatangDedicatedChannelConfigurationMessage(
      DatangDedicatedChannelConfiguration msg)
    {
      // An undecodable message, null parameters or absent dedicated physical channel parameters
      // produce nothing. The short-circuit order protects the nested member read.
      if (!((DecodedMessage) msg).TryDecodeMessage() || msg.parameters == null || msg.parameters.OptionalDedicatedPhychParameters == null)
        return;
      this.CreateOutOfContext(msg.UtcTime);
    }
  }
}
