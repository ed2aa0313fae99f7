/*
 * Emits the downlink audio channel type for speech quality results. Each PESQ message reports VoIP
 * as the bearer through CreateIfChanged. A VoIP end, a VoIP error, or a stop of the service whose
 * identity is 8218 closes the value through CreateOutOfContext. The attributes declare the message
 * and information elements the composer depends on.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.SpeechQuality
{
  [ComposerDependency(InformationElementIdentity.VoipError)]
  [ComposerDependency(InformationElementIdentity.VoipEnd)]
  [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
  [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
  [ComposerDependency(MessageIdentity.VoipPesqMessage)]
  public class AqmAudioChannelTypeDownlinkComposer : Shared.AqmAudioChannelTypeDownlinkComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[]
      {
        ComposerTaskBuilder.Receive<VoipPesqMessage>(msg => msg.IsMessage(MessageIdentity.VoipPesqMessage), new ComposerHandler<VoipPesqMessage>(OnVoipPesqMessage)),
        ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
        ComposerTaskBuilder.Receive<VoipEnd>(ie => ie.IsInformationElement(InformationElementIdentity.VoipEnd), ie => base.CreateOutOfContext(ie.UtcTime)),
        ComposerTaskBuilder.Receive<VoipError>(ie => ie.IsInformationElement(InformationElementIdentity.VoipError), ie => base.CreateOutOfContext(ie.UtcTime)),
        base.BaseComposerTask
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer)new AqmAudioChannelTypeDownlinkComposer();
    }

    private void OnVoipPesqMessage(VoipPesqMessage msg)
    {
      // The bearer is always VoIP for these messages, and no other field of the message is read
      // here.
      this.CreateIfChanged((UtcTime)msg.UtcTime, MediaBearerType.Voip);
    }

    private void OnServiceInformation(ServiceInformation si)
    {
      // Only stop actions matter, so starts and any other actions are ignored.
      if (ServiceAction.Stop != (ServiceAction)si.Action)
        return;
      this.OnServiceStop(si);
    }

    private void OnServiceStop(ServiceInformation si)
    {
      // A stop of any other service identity leaves the current value in context.
      if ((int)si.Identity != 8218)
        return;
      this.CreateOutOfContext(si.UtcTime);
    }
  }
}
