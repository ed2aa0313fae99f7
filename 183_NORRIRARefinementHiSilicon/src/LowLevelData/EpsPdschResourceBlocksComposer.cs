/*
 * Produces the EPS PDSCH resource block value from RbNum in HiSilicon PDCCH downlink grant
 * messages, in both the single-carrier and the carrier-aggregation form. OnActivate builds a
 * choice of three tasks: one receiver for each grant message, plus the base class's
 * BaseComposerTask. Each handler decodes the message and reads RbNum from the non-aggregated part
 * if it is present, otherwise from the last aggregated sample. It then passes that value as a byte
 * to CreateIfChanged, with the message time.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Composer that listens to Hisilicon PDCCH DL Grant Information (with 2 messages),
    /// and creates the EPS PDSCH Resource Blocks (of type byte) information element.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency((MessageIdentity)MessageIdentity.HiSiliconLtePdcchDLGrantInformation)]
    [ComposerDependency((MessageIdentity)MessageIdentity.HiSiliconLtePdcchDLGrantInformationCa)]
    public class EpsPdschResourceBlocksComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlocksComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschResourceBlocksComposer"/> class.
        /// </summary>
        public EpsPdschResourceBlocksComposer()
        {
        }

        /// <summary>
        /// Called when decoder activation state changes to activate.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // There are three slots: the two grant receivers and the base task. Adding another
            // receiver means enlarging this array.
            IComposerTask[] tasks = new IComposerTask[3];

            tasks[0] = ComposerTaskBuilder.Receive<HiSiliconLtePdcchDLGrantInformation>(
              msg =>
              {
                  return msg.IsMessage(MessageIdentity.HiSiliconLtePdcchDLGrantInformation);
              },
              this.OnHiSiliconLtePdcchDlGrantInformation);

            tasks[1] = ComposerTaskBuilder.Receive<HiSiliconLtePdcchDLGrantInformationCa>(
              msg =>
              {
                  return msg.IsMessage(MessageIdentity.HiSiliconLtePdcchDLGrantInformationCa);
              },
              this.OnHiSiliconLtePdcchDlGrantInformationCa);

            // This composer chains BaseComposerTask, whereas the resource block start composer
            // chains SharedComposerTask.
            tasks[2] = this.BaseComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Returns a new instance with the default configuration of this composer.
        /// </summary>
        /// <returns>The default composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlocksComposer();
        }

        private void OnHiSiliconLtePdcchDlGrantInformation(HiSiliconLtePdcchDLGrantInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The non-aggregated form wins; the aggregated branch runs only when
                // OptionalNonAggregated is null, and if both are null CreateIfChanged is not
                // called.
                if (msg.OptionalNonAggregated != null)
                {
                    this.CreateIfChanged(msg.UtcTime, (byte)msg.OptionalNonAggregated.PdcchDlGrantInformation.RbNum);
                }
                else
                if (msg.OptionalAggregated != null)
                {
                    // An aggregated message with no samples produces nothing. Otherwise only the
                    // last sample's RbNum is used, so samples with RbNum 6, 25 and 50 yield 50.
                    if (msg.OptionalAggregated.Samples.Any())
                    {
                        var sample = msg.OptionalAggregated.Samples.Last();
                        this.CreateIfChanged(msg.UtcTime, (byte)sample.RbNum);
                    }
                }
            }
        }

        private void OnHiSiliconLtePdcchDlGrantInformationCa(HiSiliconLtePdcchDLGrantInformationCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalNonAggregated != null)
                {
                    var info = msg.OptionalNonAggregated.PdcchDlGrantInformationCa.PdcchDlGrantInfo;
                    // Only entry 0 of the CA grant list is read; later entries are ignored, and
                    // the list must hold at least one entry for the index to succeed.
                    this.CreateIfChanged(msg.UtcTime, (byte)info[0].RbNum);
                }
                else
                if (msg.OptionalAggregated != null)
                {
                    if (msg.OptionalAggregated.Samples.Any())
                    {
                        var info = msg.OptionalAggregated.Samples.Last();
                        // Despite its name, info here is the last aggregated sample, and only
                        // entry 0 of that sample's grant list is used.
                        this.CreateIfChanged(msg.UtcTime, (byte)info.PdcchDlGrantInfo[0].RbNum);
                    }
                }
            }
        }
    }
}
