/*
 * Produces the PUSCH start resource block from Qualcomm PUSCH transmit report messages. Activation
 * sets up a choice between receiving that report and the shared task from the base class. For each
 * report that decodes and has records, only the first record is read. Its version-specific layouts
 * are checked in a fixed order, and the first one present gives StartResourceBlockRbForSlot0 to
 * Create, along with the message time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using IEAMessages = NORRIRA.Decoder.Messages;
using IdentityRepository = NORRIRA.IdentityRepository;
using RefinementShared = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// EpsPuschResourceBlockStartComposer
    /// </summary>
    /// <inheritdoc />
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.DeviceAndSystemQualcommLteL1Logging)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPuschTxReport)]
    public class EpsPuschResourceBlockStartComposer : RefinementShared.EpsPuschResourceBlockStartComposer
    {
        /// <summary>
        /// On activate
        /// </summary>
        /// <returns>Composer task</returns>
        protected override IComposerTask OnActivate()
        {
            // The receive filter matches the same message identity declared in ComposerDependency;
            // the two must stay in step.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteLlPuschTxReport>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPuschTxReport), 
                        OnQualcommLteLlPuschTxReport), 
                SharedComposerTask);
        }

        /// <summary>
        /// On Create Default
        /// </summary>
        /// <returns>PUSCH resource block start composer instance</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new Qualcomm subclass instance, so a default composer still handles
            // Qualcomm transmit reports.
            return new EpsPuschResourceBlockStartComposer();
        }

        /// <summary>
        /// On Qualcomm LTE LL PUSCH TX Report
        /// </summary>
        /// <param name="msg">QualcommLteLlPuschTxReport</param>
        private void OnQualcommLteLlPuschTxReport(QualcommLteLlPuschTxReport msg)
        {
            // Reports that fail to decode, lack the known-version block or the record list, or
            // have a record count of zero or less end here with no output.
            if (!msg.TryDecodeMessage() || msg.OptionalKnownVersion == null || msg.OptionalKnownVersion.OptionalRecords == null || msg.OptionalKnownVersion.NumberOfRecords <= 0)
            {
                return;
            }

            // Only record 0 is used, even when a report holds several records. The version blocks
            // are tried from top to bottom, and the first non-null one wins.
            if (msg.OptionalKnownVersion.OptionalRecords[0].OptionalLTFOUR != null)
            {
                // Create is called for every report that has a matching layout; no check against
                // the previous value is made here.
                this.Create(msg.UtcTime, msg.OptionalKnownVersion.OptionalRecords[0].OptionalLTFOUR.StartResourceBlockRbForSlot0);
            }
            else if (msg.OptionalKnownVersion.OptionalRecords[0].OptionalLT22GTFOUR != null)
            {
                this.Create(msg.UtcTime, msg.OptionalKnownVersion.OptionalRecords[0].OptionalLT22GTFOUR.StartResourceBlockRbForSlot0);
            }
            else  if (msg.OptionalKnownVersion.OptionalRecords[0].OptionalVer23 != null)
            {
                // From version 23 on, the fields sit inside a nested puschTxVerNN object rather
                // than directly on the version block.
                this.Create(msg.UtcTime, msg.OptionalKnownVersion.OptionalRecords[0].OptionalVer23.puschTxVer23.StartResourceBlockRbForSlot0);
            }
            else if (msg.OptionalKnownVersion.OptionalRecords[0].OptionalVer25 != null)
            {
                this.Create(msg.UtcTime, msg.OptionalKnownVersion.OptionalRecords[0].OptionalVer25.puschTxVer25.StartResourceBlockRbForSlot0);
            }
            else if (msg.OptionalKnownVersion.OptionalRecords[0].OptionalVer41 != null)
            {
                this.Create(msg.UtcTime, msg.OptionalKnownVersion.OptionalRecords[0].OptionalVer41.puschTxVer41.StartResourceBlockRbForSlot0);
            }
            else if (msg.OptionalKnownVersion.OptionalRecords[0].OptionalVer42 != null)
            {
                // If none of the listed version blocks is present, the method ends without calling
                // Create.
                this.Create(msg.UtcTime, msg.OptionalKnownVersion.OptionalRecords[0].OptionalVer42.puschTxVer42.StartResourceBlockRbForSlot0);
            } 
        }
    }
}
