/*
 * Counts how many records in an LTE DCI information report carry a downlink grant and publishes
 * that number as the current PDCCH downlink grant IE, stamped with the message time. OnActivate
 * keeps this report handler and the base class's shared task available side by side. The handler
 * decodes the report, picks the one record layout its version provides and counts over that layout
 * only.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Refinement to add number of pdcch downlink grants for LTE.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteDciInformationReport)]
    public class EpsPdcchDownlinkGrantCountCurrentComposer : Shared.EpsPdcchDownlinkGrantCountCurrentComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdcchDownlinkGrantCountCurrentComposer"/> class.
        /// </summary>
        public EpsPdcchDownlinkGrantCountCurrentComposer()
        {
        }

        /// <summary>
        /// The default activity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Choice waits on either task, so removing SharedComposerTask would take the base
            // class's shared handling out of this composer's activity.
            return ComposerTaskBuilder.Choice(
                new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(
                            msg => msg.IsMessage(MessageIdentity.QualcommLteDciInformationReport),
                            OnQualcommLteDciInformationReport),
                        SharedComposerTask
                    });          
        }

        /// <summary>
        /// Creates the default IEs.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with nothing carried over from this one.
            return new EpsPdcchDownlinkGrantCountCurrentComposer();
        }

        /// <summary>
        /// Composes parsed message to IE.
        /// </summary>
        /// <param name="msg">The QualcommLteDciInformationReport message.</param>
        private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
        {
            // A report that fails to decode or has no known version produces no IE at all, unlike
            // a decoded report with no grants, which produces a count of zero.
            if (!msg.TryDecodeMessage() || msg.OptionalVersionKnown == null)
            {
                return;
            }

            // Records are counted, not grants: a record whose NumDlGrants is 3 still adds only
            // one.
            var dlGrant = 0;
            // The version containers are tested in order and only the first non-null one is
            // counted, so the total never mixes record layouts.
            if (msg.OptionalVersionKnown.OptionalVersionLt5 != null)
            {
                for (var i = 0; i < msg.OptionalVersionKnown.OptionalVersionLt5.NumberOfRecords; i++)
                {
                    // The sub-layouts are tried as 1, 2, 3, so a record whose version 1 part
                    // exists but has the bit clear still falls through to the version 2 and
                    // version 3 checks.
                    if (msg.OptionalVersionKnown.OptionalVersionLt5.Records[i].OptionalVersion1 != null 
                        && msg.OptionalVersionKnown.OptionalVersionLt5.Records[i].OptionalVersion1.DlGrantPresent == PresentBit.Bit1)
                    {
                        dlGrant++;
                    }
                    else if (msg.OptionalVersionKnown.OptionalVersionLt5.Records[i].OptionalVersion2 != null
                        && msg.OptionalVersionKnown.OptionalVersionLt5.Records[i].OptionalVersion2.DlGrantPresent == PresentBit.Bit1)
                    {
                        dlGrant++;
                    }
                    else if (msg.OptionalVersionKnown.OptionalVersionLt5.Records[i].OptionalVersion3 != null)
                    {
                        // Version 3 records carry a grant count rather than a presence bit, so any
                        // positive count marks the record.
                        if (msg.OptionalVersionKnown.OptionalVersionLt5.Records[i].OptionalVersion3.NumDlGrants > 0)
                        {
                            dlGrant++;
                        }
                    }
                }
            }
            else if (msg.OptionalVersionKnown.OptionalVersion5 != null)
            {
                // Example: four records with NumDlGrants 0, 2, 1, 0 give dlGrant = 2.
                for (var i = 0; i < msg.OptionalVersionKnown.OptionalVersion5.NumberOfRecords; i++)
                {
                    if (msg.OptionalVersionKnown.OptionalVersion5.Records[i].NumDlGrants > 0)
                    {
                        dlGrant++;
                    }
                }
            }
            else if (msg.OptionalVersionKnown.OptionalVersion6 != null)
            {
                for (var i = 0; i < msg.OptionalVersionKnown.OptionalVersion6.NumberOfRecords; i++)
                {
                    if (msg.OptionalVersionKnown.OptionalVersion6.Records[i].NumDlGrants > 0)
                    {
                        dlGrant++;
                    }
                }
            }

            // This is also reached when none of the version containers is set, in which case zero
            // is published.
            Create(msg.UtcTime, dlGrant);
        }
    }
}
