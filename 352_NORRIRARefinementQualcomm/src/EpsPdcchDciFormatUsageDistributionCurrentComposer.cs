/*
 * Tallies LTE DCI format usage from decoded DCI information reports and passes the counts on to
 * the shared composer this class extends. When a report arrives, the handler finds which versioned
 * payload it carries (below 5, 5 or 6). If that payload has records, CreateInput walks every
 * record and uses a per-layout helper to add to the format counters on one input object, which is
 * then passed to Create with the message time. A payload with zero records, or a report with none
 * of the three payloads, goes to CreateOutOfContext instead. The handler and CreateInput test the
 * payloads in the same order, so the payload the handler checked is the one CreateInput counts.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    /// <summary>
    /// The attributes tie this composer to the DCI information report identity. The class keeps
    /// everything the shared composer handles and adds this report as one more source.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HostTool)]
    [ComposerDependency(MessageIdentity.QualcommLteDciInformationReport)]
    public class EpsPdcchDciFormatUsageDistributionCurrentComposer
        : global::NORRIRA.Refinement.Shared.EpsPdcchDciFormatUsageDistributionCurrentComposer
    {
        /// <summary>
        /// Builds a choice between the inherited base task and a receive step. The receive step
        /// only takes messages whose identity is the DCI information report and routes them to the
        /// handler below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(
                msg => msg.IsMessage(MessageIdentity.QualcommLteDciInformationReport),
                OnQualcommLteDciInformationReport));
        }

        /// <summary>
        /// Returns a new instance of this derived type, not of the shared base, so the instance it
        /// creates still has the report handling added here.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchDciFormatUsageDistributionCurrentComposer();
        }

        /// <summary>
        /// Chooses between Create and CreateOutOfContext for one report. The payloads are checked
        /// in the order below 5, then 5, then 6. If more than one were set, only the first one
        /// found would be used, and CreateInput follows the same order.
        /// </summary>
        private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
        {
            // If the message does not decode, the method emits nothing at all, not even an
            // out-of-context value.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersionLt5 != null)
                {
                    // Only NumberOfRecords is checked here. If it is positive but none of the
                    // records carries a known layout, CreateInput still returns an input and
                    // Create is called with it.
                    if (msg.OptionalVersionKnown.OptionalVersionLt5.NumberOfRecords > 0)
                    {
                        EpsPdcchDciFormatUsageDistributionInput input = CreateInput(msg);
                        Create(msg.UtcTime, input);
                    }
                    else
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion5 != null)
                {
                    if (msg.OptionalVersionKnown.OptionalVersion5.NumberOfRecords > 0)
                    {
                        EpsPdcchDciFormatUsageDistributionInput input = CreateInput(msg);
                        Create(msg.UtcTime, input);
                    }
                    else
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion6 != null)
                {
                    if (msg.OptionalVersionKnown.OptionalVersion6.NumberOfRecords > 0)
                    {
                        EpsPdcchDciFormatUsageDistributionInput input = CreateInput(msg);
                        Create(msg.UtcTime, input);
                    }
                    else
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    // This branch is reached when OptionalVersionKnown is null or none of the
                    // three payloads is set.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Builds one input object and adds to its counters for each record of the payload the
        /// handler chose. A single record can add up to three counts: one for an uplink grant, one
        /// for a downlink format and one for a TPC format. For example, a record with an uplink
        /// grant, downlink type Format1A and TPC type Format3 adds one each to CountDciFormat0,
        /// CountDciFormat1A and CountDciFormat3. The caller has already checked
        /// OptionalVersionKnown for null, so it is read here without a check.
        /// </summary>
        private static EpsPdcchDciFormatUsageDistributionInput CreateInput(QualcommLteDciInformationReport msg)
        {
            EpsPdcchDciFormatUsageDistributionInput input = new EpsPdcchDciFormatUsageDistributionInput();
            if (msg.OptionalVersionKnown.OptionalVersionLt5 != null)
            {
                foreach (var item in msg.OptionalVersionKnown.OptionalVersionLt5.Records)
                {
                    // Each record below version 5 carries one of three item layouts. The first
                    // non-null layout in the order 1, 2, 3 is used, and a record with none of them
                    // adds nothing.
                    if (item.OptionalVersion1 != null)
                    {
                        CreateInputFromVersion1(item.OptionalVersion1, input);
                    }
                    else if (item.OptionalVersion2 != null)
                    {
                        CreateInputFromVersion2(item.OptionalVersion2, input);
                    }
                    else if (item.OptionalVersion3 != null)
                    {
                        CreateInputFromVersion3(item.OptionalVersion3, input);
                    }
                }
            }
            else if (msg.OptionalVersionKnown.OptionalVersion5 != null)
            {
                foreach (var item in msg.OptionalVersionKnown.OptionalVersion5.Records)
                {
                    CreateInputFromVersion5(item, input);
                }
            }
            else if (msg.OptionalVersionKnown.OptionalVersion6 != null)
            {
                foreach (var item in msg.OptionalVersionKnown.OptionalVersion6.Records)
                {
                    CreateInputFromVersion6(item, input);
                }
            }
            return input;
        }

        /// <summary>
        /// Counts one version 1 item. An uplink grant counts as format 0, the downlink grant adds
        /// to the counter for its format, and the TPC entry adds to format 3 or 3A.
        /// </summary>
        private static void CreateInputFromVersion1(IeDciInformationItemVersion1 item,
            EpsPdcchDciFormatUsageDistributionInput input)
        {
            // Every uplink grant is counted under format 0, since no uplink format field is read.
            if (item.UlGrantPresent == PresentBit.Present)
            {
                input.CountDciFormat0++;
            }
            if (item.DlGrantPresent == PresentBit.Present)
            {
                // If the downlink grant is flagged present but has no format type, nothing is
                // counted for it.
                if (item.OptionalDlGrantFormatType != null)
                {
                    DlGrantFormatType dlGrantType = (DlGrantFormatType)item.OptionalDlGrantFormatType;
                    // Format types not named in these cases are not counted. Because a downlink
                    // Format0 also increments CountDciFormat0, one item with an uplink grant and
                    // downlink type Format0 adds 2 to that counter.
                    switch (dlGrantType)
                    {
                        case DlGrantFormatType.Format0:
                            input.CountDciFormat0++;
                            break;
                        case DlGrantFormatType.Format1:
                            input.CountDciFormat1++;
                            break;
                        case DlGrantFormatType.Format1A:
                            input.CountDciFormat1A++;
                            break;
                        case DlGrantFormatType.Format1B:
                            input.CountDciFormat1B++;
                            break;
                        case DlGrantFormatType.Format1C:
                            input.CountDciFormat1C++;
                            break;
                        case DlGrantFormatType.Format1D:
                            input.CountDciFormat1D++;
                            break;
                        case DlGrantFormatType.Format2:
                            input.CountDciFormat2++;
                            break;
                        case DlGrantFormatType.Format2A:
                            input.CountDciFormat2A++;
                            break;
                    }
                }
            }
            // TPC entries are counted only when both the present flag and the format type are set.
            // Values other than Format3 and Format3A are ignored.
            if (item.TpcDciPresent == PresentBit.Present)
            {
                if (item.OptionalTpcDciFormatType != null)
                {
                    TpcDciFormatBit tpcType = (TpcDciFormatBit)item.OptionalTpcDciFormatType;
                    switch (tpcType)
                    {
                        case TpcDciFormatBit.Format3:
                            input.CountDciFormat3++;
                            break;
                        case TpcDciFormatBit.Format3A:
                            input.CountDciFormat3A++;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same counting rules as the version 1 item, applied to the version 2 item type.
        /// </summary>
        private static void CreateInputFromVersion2(IeDciInformationItemVersion2 item,
            EpsPdcchDciFormatUsageDistributionInput input)
        {
            if (item.UlGrantPresent == PresentBit.Present)
            {
                input.CountDciFormat0++;
            }

            if (item.DlGrantPresent == PresentBit.Present)
            {
                if (item.OptionalDlGrantFormatType != null)
                {
                    DlGrantFormatType dlGrantType = (DlGrantFormatType)item.OptionalDlGrantFormatType;
                    switch (dlGrantType)
                    {
                        case DlGrantFormatType.Format0:
                            input.CountDciFormat0++;
                            break;
                        case DlGrantFormatType.Format1:
                            input.CountDciFormat1++;
                            break;
                        case DlGrantFormatType.Format1A:
                            input.CountDciFormat1A++;
                            break;
                        case DlGrantFormatType.Format1B:
                            input.CountDciFormat1B++;
                            break;
                        case DlGrantFormatType.Format1C:
                            input.CountDciFormat1C++;
                            break;
                        case DlGrantFormatType.Format1D:
                            input.CountDciFormat1D++;
                            break;
                        case DlGrantFormatType.Format2:
                            input.CountDciFormat2++;
                            break;
                        case DlGrantFormatType.Format2A:
                            input.CountDciFormat2A++;
                            break;
                    }
                }
            }
            if (item.TpcDciPresent == PresentBit.Present)
            {
                if (item.OptionalTpcDciFormatType != null)
                {
                    TpcDciFormatBit tpcType = (TpcDciFormatBit)item.OptionalTpcDciFormatType;
                    switch (tpcType)
                    {
                        case TpcDciFormatBit.Format3:
                            input.CountDciFormat3++;
                            break;
                        case TpcDciFormatBit.Format3A:
                            input.CountDciFormat3A++;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// For version 3 items, the uplink and TPC counting matches the earlier layouts, but the
        /// downlink format comes from a grant record array.
        /// </summary>
        private static void CreateInputFromVersion3(IeDciInformationItemVersion3 item,
            EpsPdcchDciFormatUsageDistributionInput input)
        {
            if (item.UlGrantPresent == PresentBit.Present)
            {
                input.CountDciFormat0++;
            }
            // Only the first grant record is counted, and only when its valid flag equals 1. Any
            // further grant records are not read. Because NumDlGrants > 0 is tested first,
            // GrantRecord[0] is not read when there are no grants.
            if (item.NumDlGrants > 0 && item.GrantRecord[0].DlGrantValid == 1)
            {
                // The format type here is not an optional field, so it is cast without a null
                // check. Values outside the cases below add nothing.
                DlGrantFormatType dlGrantType = (DlGrantFormatType)item.GrantRecord[0].DlGrantFormatType;
                switch (dlGrantType)
                {
                    case DlGrantFormatType.Format0:
                        input.CountDciFormat0++;
                        break;
                    case DlGrantFormatType.Format1:
                        input.CountDciFormat1++;
                        break;
                    case DlGrantFormatType.Format1A:
                        input.CountDciFormat1A++;
                        break;
                    case DlGrantFormatType.Format1B:
                        input.CountDciFormat1B++;
                        break;
                    case DlGrantFormatType.Format1C:
                        input.CountDciFormat1C++;
                        break;
                    case DlGrantFormatType.Format1D:
                        input.CountDciFormat1D++;
                        break;
                    case DlGrantFormatType.Format2:
                        input.CountDciFormat2++;
                        break;
                    case DlGrantFormatType.Format2A:
                        input.CountDciFormat2A++;
                        break;
                }
            }
            if (item.TpcDciPresent == PresentBit.Present)
            {
                if (item.OptionalTpcDciFormatType != null)
                {
                    TpcDciFormatBit tpcType = (TpcDciFormatBit)item.OptionalTpcDciFormatType;
                    switch (tpcType)
                    {
                        case TpcDciFormatBit.Format3:
                            input.CountDciFormat3++;
                            break;
                        case TpcDciFormatBit.Format3A:
                            input.CountDciFormat3A++;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the version 3 rules to version 5 items. The uplink grant goes to format 0, the
        /// first grant record is used only when its valid flag is 1, and the TPC format goes to 3
        /// or 3A.
        /// </summary>
        private static void CreateInputFromVersion5(IeDciInformationItemVersion5 item,
            EpsPdcchDciFormatUsageDistributionInput input)
        {
            if (item.UlGrantPresent == PresentBit.Present)
            {
                input.CountDciFormat0++;
            }
            // As for version 3, only GrantRecord[0] is counted, and the NumDlGrants check keeps an
            // empty array from being indexed.
            if (item.NumDlGrants > 0 && item.GrantRecord[0].DlGrantValid == 1)
            {
                DlGrantFormatType dlGrantType = (DlGrantFormatType)item.GrantRecord[0].DlGrantFormatType;
                switch (dlGrantType)
                {
                    case DlGrantFormatType.Format0:
                        input.CountDciFormat0++;
                        break;
                    case DlGrantFormatType.Format1:
                        input.CountDciFormat1++;
                        break;
                    case DlGrantFormatType.Format1A:
                        input.CountDciFormat1A++;
                        break;
                    case DlGrantFormatType.Format1B:
                        input.CountDciFormat1B++;
                        break;
                    case DlGrantFormatType.Format1C:
                        input.CountDciFormat1C++;
                        break;
                    case DlGrantFormatType.Format1D:
                        input.CountDciFormat1D++;
                        break;
                    case DlGrantFormatType.Format2:
                        input.CountDciFormat2++;
                        break;
                    case DlGrantFormatType.Format2A:
                        input.CountDciFormat2A++;
                        break;
                }
            }
            if (item.TpcDciPresent == PresentBit.Present)
            {
                if (item.OptionalTpcDciFormatType != null)
                {
                    TpcDciFormatBit tpcType = (TpcDciFormatBit)item.OptionalTpcDciFormatType;
                    switch (tpcType)
                    {
                        case TpcDciFormatBit.Format3:
                            input.CountDciFormat3++;
                            break;
                        case TpcDciFormatBit.Format3A:
                            input.CountDciFormat3A++;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same rules as version 5 to version 6 items, which are the records of the
        /// version 6 payload.
        /// </summary>
        private static void CreateInputFromVersion6(IeDciInformationItemVersion6 item,
            EpsPdcchDciFormatUsageDistributionInput input)
        {
            if (item.UlGrantPresent == PresentBit.Present)
            {
                input.CountDciFormat0++;
            }
            // Only the first grant record is used here as well, and only when NumDlGrants is
            // positive and the record's valid flag is 1.
            if (item.NumDlGrants > 0 && item.GrantRecord[0].DlGrantValid == 1)
            {
                DlGrantFormatType dlGrantType = (DlGrantFormatType)item.GrantRecord[0].DlGrantFormatType;
                switch (dlGrantType)
                {
                    case DlGrantFormatType.Format0:
                        input.CountDciFormat0++;
                        break;
                    case DlGrantFormatType.Format1:
                        input.CountDciFormat1++;
                        break;
                    case DlGrantFormatType.Format1A:
                        input.CountDciFormat1A++;
                        break;
                    case DlGrantFormatType.Format1B:
                        input.CountDciFormat1B++;
                        break;
                    case DlGrantFormatType.Format1C:
                        input.CountDciFormat1C++;
                        break;
                    case DlGrantFormatType.Format1D:
                        input.CountDciFormat1D++;
                        break;
                    case DlGrantFormatType.Format2:
                        input.CountDciFormat2++;
                        break;
                    case DlGrantFormatType.Format2A:
                        input.CountDciFormat2A++;
                        break;
                }
            }
            // TPC counting for version 6 needs both the present flag and a format type of Format3
            // or Format3A.
            if (item.TpcDciPresent == PresentBit.Present)
            {
                if (item.OptionalTpcDciFormatType != null)
                {
                    TpcDciFormatBit tpcType = (TpcDciFormatBit)item.OptionalTpcDciFormatType;
                    switch (tpcType)
                    {
                        case TpcDciFormatBit.Format3:
                            input.CountDciFormat3++;
                            break;
                        case TpcDciFormatBit.Format3A:
                            input.CountDciFormat3A++;
                            break;
                    }
                }
            }
        }
    }
}
