/*
 * Turns each decoded VoIP jitter-buffer message into three percentages (overruns, underruns and
 * size increases, each per packet) and passes them to creation methods inherited from the shared
 * base composer. OnActivate offers the message receiver as a choice beside the base task, so the
 * base task keeps running while these messages are handled.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Data
{
  [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
  [ComposerDependency(MessageIdentity.VoipJitterbufferMessage)]
  public class VoipJitterBufferComposer : Shared.VoipJitterBufferComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[]
      {
        ComposerTaskBuilder.Receive<VoipJitterbufferMessage>(msg => msg.IsMessage(MessageIdentity.VoipJitterbufferMessage), new ComposerHandler<VoipJitterbufferMessage>(this.OnVoipJitterbufferMessage)),
        this.BaseComposerTask
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer)new VoipJitterBufferComposer();
    }

    private void OnVoipJitterbufferMessage(VoipJitterbufferMessage msg)
    {
      // A message that fails to decode produces no output at all.
      if (!msg.TryDecodeMessage())
        return;
      double num1 = 0.0;
      double num2 = 0.0;
      double num3 = 0.0;
      // With a packet count of zero the ratios stay 0.0, which avoids division by zero, and zero
      // percentages are still emitted.
      if (0U < msg.PacketCount)
      {
        num1 = (double) msg.Overruns.Count / (double) msg.PacketCount;
        num2 = (double) msg.SizeIncreases.Count / (double) msg.PacketCount;
        num3 = (double) msg.UnderRuns.Count / (double) msg.PacketCount;
      }
      // Ratios become percentages here: 3 overruns over 200 packets gives 0.015, reported as 1.5.
      this.CreateVoipJitterBufferOverruns((UtcTime) msg.UtcTime, num1 * 100.0);
      this.CreateVoipJitterBufferUnderruns((UtcTime) msg.UtcTime, num3 * 100.0);
      this.CreateVoipJitterBufferSizeIncrease((UtcTime) msg.UtcTime, num2 * 100.0);
    }
  }
}
