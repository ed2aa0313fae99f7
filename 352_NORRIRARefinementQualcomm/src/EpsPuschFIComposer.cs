/*
 * Turns Qualcomm LTE PUSCH power control messages into the shared FI value, listening for that
 * message next to the base class's shared task. The handler walks the records in order and
 * publishes FI from the first record that has either the pre-version-5 layout or the version 5
 * layout. Records with neither layout are skipped. If no record qualifies, nothing is created, not
 * even an out-of-context marker.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  [ComposerDependency(MessageIdentity.QualcommLteLlPuschPowerControl)]
  public class EpsPuschFIComposer : Shared.EpsPuschFIComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<QualcommLteLlPuschPowerControl>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPuschPowerControl), this.OnQualcommLteLlPuschPowerControl),
        base.SharedComposerTask       
        );

    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new EpsPuschFIComposer();
    }

    private void OnQualcommLteLlPuschPowerControl(QualcommLteLlPuschPowerControl msg)
    {
      if (msg.TryDecodeMessage() && msg.OptionalValidVersion != null)
      {
        for (int i = 0; i < msg.OptionalValidVersion.NumberOfRecords; i++)
        {
          if (msg.OptionalValidVersion.Record[i].OptionalVerLt5 != null)
          {
            base.Create(msg.UtcTime, msg.OptionalValidVersion.Record[i].OptionalVerLt5.Fi);
            // Returning here means at most one value per message; without it each qualifying
            // record would call Create again with the same timestamp.
            return;
          }
          else if(msg.OptionalValidVersion.Record[i].OptionalVersion5 != null)
          {
            base.Create(msg.UtcTime, msg.OptionalValidVersion.Record[i].OptionalVersion5.Fi);
            return;
          }
        }
      }
    }
  }
}
