/*
 * Adds a handler for measurement reports to the inherited composer task and turns the BEP values
 * in each decoded report into one variance output. When the report's Total field equals
 * ReportingNumberOfMeanBep, the first value is emitted as it is; otherwise the per-timeslot values
 * are averaged. Both paths act only when the CV field differs from CvNotReported, and both ignore
 * values of 8 or more.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.MIVOTO;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    [ComposerDependency((MessageIdentity)37123)]
    public class EgprsBitErrorProbabilityVarianceComposer : NORRIRA.Refinement.Shared.EgprsBitErrorProbabilityVarianceComposer
    {
        public EgprsBitErrorProbabilityVarianceComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(msg => msg.IsMessage(MessageIdentity.TvpMphMeasurementReport), OnTvpMphMeasurementReportMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EgprsBitErrorProbabilityVarianceComposer();
        }

        private void OnTvpMphMeasurementReportMessage(TvpMphMeasurementReport msg)
        {
            bool cvFlagHasBeenSet = false;
            if (msg.TryDecodeMessage() && msg.OptionalBepType != null)
            {
                if (msg.OptionalBepType.bepType.Total == (int)BepType.ReportingNumberOfMeanBep)
                {
                    // Only the first value is used, and it must be below 8; otherwise nothing is
                    // created for this report.
                    if (msg.OptionalBepType.bepType.CV != (int)BepType.CvNotReported && msg.OptionalBepType.BEPValue.Count > 0 && msg.OptionalBepType.BEPValue[0] < 8)
                    {
                        cvFlagHasBeenSet = true;
                        Create(msg.UtcTime, msg.OptionalBepType.BEPValue[0]);
                    }
                }
                else
                {
                    uint sum = 0;
                    int timeslotCount = 0;
                    // cvFlagHasBeenSet is still false in this branch, so only the CV check and the
                    // below-8 bound filter values. Example: values 3, 4 and 9 give a sum of 7 over
                    // 2 timeslots.
                    foreach (uint value in msg.OptionalBepType.BEPValue)
                    {
                        if( msg.OptionalBepType.bepType.CV != (int)BepType.CvNotReported && !cvFlagHasBeenSet && value < 8)
                        {
                            sum += value;
                            ++timeslotCount;
                        }
                    }
                    if (msg.OptionalBepType.bepType.CV != (int)BepType.CvNotReported && !cvFlagHasBeenSet && timeslotCount > 0)
                    {
                        // Integer division truncates, so 7 / 2 gives 3. Every value counted is
                        // under 8, so the result fits a byte. If no value qualifies, nothing is
                        // created.
                        Create(msg.UtcTime, (byte)(sum / (uint)timeslotCount));
                    }
                }
            }
        }
    }
}
