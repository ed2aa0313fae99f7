/*
 * Turns Qualcomm LTE PUCCH power control messages into the shared GI value, listening for that
 * message next to the base class's shared task. The handler reads only the first record: it takes
 * GI from the version 2/3 layout, or else from the version 4 layout, and marks the value out of
 * context when neither layout is present. Messages that fail to decode, have no valid version or
 * have zero records produce nothing.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  [ComposerDependency(MessageIdentity.QualcommLteLlPucchPowerControl)]
  public class EpsPucchGIComposer : Shared.EpsPucchGIComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<QualcommLteLlPucchPowerControl>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPucchPowerControl), this.OnQualcommLteLlPucchPowerControl),
        base.SharedComposerTask       
        );

    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new EpsPucchGIComposer();
    }

    private void OnQualcommLteLlPucchPowerControl(QualcommLteLlPucchPowerControl msg)
    {
      if (msg.TryDecodeMessage() && msg.OptionalValidVersion != null)
      {
        if (msg.OptionalValidVersion.NumberOfRecords > 0)
        {
          // Only Record[0] is read, even when NumberOfRecords is greater than one.
          if (msg.OptionalValidVersion.Record[0].OptionalVersion2or3 != null)
          {
            base.Create(msg.UtcTime, msg.OptionalValidVersion.Record[0].OptionalVersion2or3.Gi);
          }
          else if (msg.OptionalValidVersion.Record[0].OptionalVersion4 != null)
          {
            base.Create(msg.UtcTime, msg.OptionalValidVersion.Record[0].OptionalVersion4.Gi);
          }
          else
          {
            // Reached only when the first record matches neither known layout.
            this.CreateOutOfContext(msg.UtcTime);
          }
        }
      }
    }
  }
}
