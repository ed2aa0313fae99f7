/*
 * Produces the EPS PDSCH resource block start from HiSilicon PDCCH downlink grant messages, in
 * both the single-carrier and the carrier-aggregation form. OnActivate builds a choice of three
 * tasks: one receiver for each grant message, plus the base class's SharedComposerTask. Each
 * handler decodes the message and reads RbStart from the non-aggregated part if it is present,
 * otherwise from the last aggregated sample. It then passes that value as a byte to Create, with
 * the message time.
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
    /// and creates the EPS PDSCH Resource Block Start (of type byte) information element.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency((MessageIdentity)MessageIdentity.HiSiliconLtePdcchDLGrantInformation)]
    [ComposerDependency((MessageIdentity)MessageIdentity.HiSiliconLtePdcchDLGrantInformationCa)]
    public class EpsPdschResourceBlockStartComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlockStartComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschResourceBlockStartComposer"/> class.
        /// </summary>
        public EpsPdschResourceBlockStartComposer()
        {
        }

        /// <summary>
        /// Called when decoder activation state changes to activate.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // There are three slots: the two grant receivers and the shared base task. Adding
            // another receiver means enlarging this array.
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

            tasks[2] = this.SharedComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Returns a new instance with the default configuration of this composer.
        /// </summary>
        /// <returns>The default composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlockStartComposer();
        }

        private void OnHiSiliconLtePdcchDlGrantInformation(HiSiliconLtePdcchDLGrantInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The non-aggregated form wins; the aggregated branch runs only when
                // OptionalNonAggregated is null, and if both are null nothing is created.
                if (msg.OptionalNonAggregated != null)
                {
                    // This composer calls Create on every decoded grant, where the resource blocks
                    // composer calls CreateIfChanged.
                    this.Create(msg.UtcTime, (byte)msg.OptionalNonAggregated.PdcchDlGrantInformation.RbStart);
                }
                else
                if (msg.OptionalAggregated != null)
                {
                    // An aggregated message with no samples produces no value. Otherwise only the
                    // last sample is reported, so samples with RbStart 10, 12 and 20 yield 20.
                    if (msg.OptionalAggregated.Samples.Any())
                    {
                        var sample = msg.OptionalAggregated.Samples.Last();
                        this.Create(msg.UtcTime, (byte)sample.RbStart);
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
                    // Only entry 0 of the CA grant list is read, so start values in later entries
                    // are not reported. The list must hold at least one entry for the index to
                    // succeed.
                    var info = msg.OptionalNonAggregated.PdcchDlGrantInformationCa.PdcchDlGrantInfo;
                    this.Create(msg.UtcTime, (byte)info[0].RbStart);
                }
                else
                if (msg.OptionalAggregated != null)
                {
                    if (msg.OptionalAggregated.Samples.Any())
                    {
                        // As in the single-carrier handler, only the last sample counts, and
                        // within it only entry 0 of its grant list.
                        var sample = msg.OptionalAggregated.Samples.Last();
                        var info = sample.PdcchDlGrantInfo;
                        this.Create(msg.UtcTime, (byte)info[0].RbStart);
                    }
                }
            }
        }
    }
}
