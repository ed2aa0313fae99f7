/*
 * Reports a resource block start value taken from Qualcomm LTE DCI information reports, in
 * addition to the shared composer behaviour. A decoded report is read through the first known
 * record layout that is present: before version 5, version 5, or version 6. That layout's records
 * are scanned in order, and at most one value is reported per message, stamped with the message's
 * UTC time. Which record counts as the match depends on the layout, as the loops below show.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.QualcommDevice)]
    [ComposerDependency(MessageIdentity.QualcommLteDciInformationReport)]
    public class EpsPdschResourceBlockStartComposer : Shared.EpsPdschResourceBlockStartComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The DCI receiver and the shared task are offered together as a choice, so either
            // input can drive the composer.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteDciInformationReport),
                    OnQualcommLteDciInformationReport),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlockStartComposer();
        }

        private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
        {
            // Reports that fail to decode or lack a known version block are ignored without
            // output.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalVersionKnown != null)
                {
                    // The layouts are checked in order; once one is found, the others are not
                    // examined.
                    if (msg.OptionalVersionKnown.OptionalVersionLt5 != null)
                    {
                        // The scan is bounded by the reported record count and reads the record
                        // list by index.
                        for (int i = 0; i < msg.OptionalVersionKnown.OptionalVersionLt5.NumberOfRecords; i++)
                        {
                            IeDciInformationItem diRecord = msg.OptionalVersionKnown.OptionalVersionLt5.Records[i];

                            // Within a record, the sub-versions 1, 2 and 3 are checked in that
                            // order, and the first one with its UL grant flag on decides the
                            // outcome.
                            if (diRecord.OptionalVersion1 != null &&
                                diRecord.OptionalVersion1.UlGrantPresent == PresentBit.On)
                            {
                                if (diRecord.OptionalVersion1.OptionalStartOfResourceBlock != null)
                                {
                                    Create(
                                        msg.UtcTime,
                                        diRecord.OptionalVersion1.OptionalStartOfResourceBlock.Value);
                                }

                                // The scan stops at the first record whose grant flag is on, even
                                // if that record has no start value and nothing is reported.
                                break;
                            }
                            else if (diRecord.OptionalVersion2 != null &&
                                     diRecord.OptionalVersion2.UlGrantPresent == PresentBit.On)
                            {
                                if (diRecord.OptionalVersion2.OptionalStartOfResourceBlock != null)
                                {
                                    Create(
                                        msg.UtcTime,
                                        diRecord.OptionalVersion2.OptionalStartOfResourceBlock.Value);
                                }

                                break;
                            }
                            else if (diRecord.OptionalVersion3 != null &&
                                     diRecord.OptionalVersion3.UlGrantPresent == PresentBit.On)
                            {
                                if (diRecord.OptionalVersion3.OptionalStartOfResourceBlock != null)
                                {
                                    Create(
                                        msg.UtcTime,
                                        diRecord.OptionalVersion3.OptionalStartOfResourceBlock.Value);
                                }

                                break;
                            }
                        }
                    }
                    else if (msg.OptionalVersionKnown.OptionalVersion5 != null)
                    {
                        for (int i = 0; i < msg.OptionalVersionKnown.OptionalVersion5.NumberOfRecords; i++)
                        {
                            IeDciInformationItemVersion5 diRecord = msg.OptionalVersionKnown.OptionalVersion5.Records[i];

                            // Here a record with the grant flag on but no start value does not
                            // stop the scan, so a later record can still supply the value.
                            if (diRecord.UlGrantPresent == PresentBit.On &&
                                diRecord.OptionalStartOfResourceBlock != null)
                            {
                                Create(
                                    msg.UtcTime,
                                    diRecord.OptionalStartOfResourceBlock.Value);

                                // Stops after the first value is reported, so later matching
                                // records in the same message are ignored.
                                break;
                            }
                        }
                    }
                    else if (msg.OptionalVersionKnown.OptionalVersion6 != null)
                    {
                        // Version 6 records follow the same rule as version 5: the scan stops only
                        // when both the flag and the value are present.
                        for (int i = 0; i < msg.OptionalVersionKnown.OptionalVersion6.NumberOfRecords; i++)
                        {
                            IeDciInformationItemVersion6 diRecord = msg.OptionalVersionKnown.OptionalVersion6.Records[i];

                            if (diRecord.UlGrantPresent == PresentBit.On &&
                                diRecord.OptionalStartOfResourceBlock != null)
                            {
                                Create(
                                    msg.UtcTime,
                                    diRecord.OptionalStartOfResourceBlock.Value);

                                // Ends the version 6 scan after its single report.
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
