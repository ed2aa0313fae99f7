/*
 * Publishes the maximum number of PUSCH HARQ transmissions from Qualcomm LTE grant manager
 * dedicated configuration messages, listening for that message next to the base class's shared
 * task. A decoded message gives a value from the version 3 ULSCH configuration when that exists,
 * or else from the optional version 4 field. Otherwise the value is marked out of context.
 * Messages that fail to decode change nothing.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  [ComposerDependency(MessageIdentity.QualcommLteGrantManagerDedicatedConfiguration)]
  public class EpsPuschHarqMaxTransmissionsComposer : Shared.EpsPuschHarqMaxTransmissionsComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<QualcommLteGrantManagerDedicatedConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLteGrantManagerDedicatedConfiguration), this.OnQualcommLteGrantManagerDedicatedConfiguration),
        base.SharedComposerTask
        );
    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new EpsPuschHarqMaxTransmissionsComposer();
    }

    private void OnQualcommLteGrantManagerDedicatedConfiguration(QualcommLteGrantManagerDedicatedConfiguration msg)
    {
      if (msg.TryDecodeMessage() == true)
      {
        /* Version3 or Version4 available? */
        if (msg.OptionalVersion3 != null && msg.OptionalVersion3.OptionalUlschConfiguration != null)
        {
          this.Create(msg.UtcTime, msg.OptionalVersion3.OptionalUlschConfiguration.MaxHarqTransmissions);
        }
        else if (msg.OptionalVersion4 != null && msg.OptionalVersion4.OptionalMaxHarqTransmissions.HasValue)
        {
          this.Create(msg.UtcTime, msg.OptionalVersion4.OptionalMaxHarqTransmissions.Value);
        }
        else
        {
          this.CreateOutOfContext(msg.UtcTime);
        }
      }
    }
  }
}
