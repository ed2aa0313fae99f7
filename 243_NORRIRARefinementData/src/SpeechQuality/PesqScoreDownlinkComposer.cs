/*
 * Emits a downlink MOS value for each VoIP PESQ message by wrapping the message's MOS value and
 * the VoIP bearer type in AqmMosData and passing it to the inherited Create. It closes the value
 * through CreateOutOfContext when the service with identity 8202 stops. VoIP end and error
 * elements are not received here, so that service stop is the only event that ends the value.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.SpeechQuality
{
  [ComposerDependency(IdentityRepository.ServiceIdentity.VoipVoiceQuality)]
  [ComposerDependency(MessageIdentity.VoipPesqMessage)]
  [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
  [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
  public class PesqScoreDownlinkComposer : Shared.PesqScoreDownlinkComposerVoip
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[]
      {
        ComposerTaskBuilder.Receive<VoipPesqMessage>(msg => msg.IsMessage(MessageIdentity.VoipPesqMessage), new ComposerHandler<VoipPesqMessage>(OnVoipPesqMessage)),
        ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
        base.BaseComposerTask
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer)new PesqScoreDownlinkComposer();
    }

    private void OnVoipPesqMessage(VoipPesqMessage msg)
    {
      // Every message goes to Create rather than CreateIfChanged, and the raw MOS value is
      // converted to double before it is wrapped in Mos.
      this.Create((UtcTime)msg.UtcTime, new AqmMosData(new Mos((double)msg.MosValue), MediaBearerType.Voip));
    }

    private void OnServiceInformation(ServiceInformation si)
    {
      if (ServiceAction.Stop != (ServiceAction)si.Action)
        return;
      this.OnServiceStop(si);
    }

    private void OnServiceStop(ServiceInformation si)
    {
      // Stops of any other service identity are ignored.
      if ((int)si.Identity != 8202)
        return;
      this.CreateOutOfContext(si.UtcTime);
    }
  }
}
