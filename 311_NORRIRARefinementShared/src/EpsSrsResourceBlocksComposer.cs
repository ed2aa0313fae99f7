using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The composer class for EPS SRS resource blocks.
    /// </summary>
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsPuschResourceBlocks)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsSystemInformation)]
    public abstract class EpsSrsResourceBlocksComposer : NORRIRA.InformationElement.EpsSrsResourceBlocksComposer
    {
        /// <summary>
        /// srs_BandwidthConfig from the latest SIB2. It stays -1 until a SIB2 with an SRS setup is
        /// seen, and while it is -1 GetScheduledResourceBlocks returns -1. Equipment Disconnect
        /// does not reset it.
        /// </summary>
        private int latestSrsConfIndex;
        /// <summary>
        /// Null until the first PUSCH resource block element arrives. Every later one replaces it,
        /// including out of context ones, so the in-context test is made at lookup time.
        /// </summary>
        private EpsPuschResourceBlocks latestEpsPuschResourceBlocks;

        /// <summary>
        /// Four lookup tables, one per uplink bandwidth range in resource blocks: table1 for 0-40,
        /// table2 for 41-60, table3 for 61-80 and table4 for 81-110. Each holds 32 entries, laid
        /// out as 4 rows of srs_Bandwidth (0-3) by 8 columns of srs_BandwidthConfig (0-7).
        /// </summary>
        private List<int> table1;
        private List<int> table2;
        private List<int> table3;
        private List<int> table4;

        /// <summary>
        /// Gets the shared composer task for EPS SRS resource blocks.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {

                // Only the three RRC messages produce a value. SIB2 and PUSCH resource blocks are
                // just stored, so both must arrive before an RRC message for a count to be
                // computed, and a later SIB2 or PUSCH change does not update the value already
                // created.
                return ComposerTaskBuilder.Choice(
                    // Store the latest EPS PUSCH resource blocks
                    ComposerTaskBuilder.Receive<EpsPuschResourceBlocks>(
                        ie => { return ie.IsInformationElement(InformationElementIdentity.EpsPuschResourceBlocks); },
                        OnEpsPuschResourceBlocks),
                    // Create EPS scheduled resource blocks from an EPS RRC Connection Reconfiguration message
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                        msg => { return msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration); },
                        OnEpsRrcConnectionReconfigurationMessage),
                    // Create EPS scheduled resource blocks from an EPS RRC Connection Reestablishment message
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>(
                        msg => { return msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment); },
                        OnEpsRrcConnectionReestablishment),
                    // Create EPS scheduled resource blocks from an EPS RRC Connection Setup message
                    ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>(
                        msg => { return msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup); },
                        OnEpsRrcConnectionSetup),
                       // Create EPS scheduled resource blocks from an EPS RRC EpsSystemInformation message
                    ComposerTaskBuilder.Receive<EpsSystemInformation>(
                        msg => { return msg.IsMessage(MessageIdentity.EpsSystemInformation); },
                        OnEpsSystemInformationMessage),
                    // Create NO EPS scheduled resource blocks when the Equipment Disconnect is received
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Called when the composer receives an Equipment Disconnect
        /// </summary>
        /// <param name="ie">The actual Equipment Disconnect</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Set time interval "Out of Context" so that this information element should not show data
            // at Equipment Disconnect moment.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Receive EpsSystemInformation segmentation messages to gets the value of srs-BandwidthConfig. 
        /// </summary>
        /// <param name="msg">An EPS system info message.</param>
        private void OnEpsSystemInformationMessage(EpsSystemInformation msg)
        {
            // An undecodable message is ignored and the stored config index is kept.
            if (msg.TryDecodeMessage())
            {
                IeSystemInformation_r8_IEs r8 = msg.GetR8();
                if (r8 != null)
                {
                    // One message can carry several entries. Each normal-scope entry is passed on,
                    // so if more than one holds a SIB2 with SRS setup, the last one wins.
                    foreach (IeSystemInformation_r8_IEs._sequence_1Element item in r8._sequence_1)
                    {
                        if (item.OptionalchoiceInSequence != null &&
                            item.OptionalchoiceInSequence.OptionalNormalScope != null)
                        {
                            // Optionalsib2 may be null here; OnSib2 ignores it then.
                            OnSib2(item.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the composer receives an EPS RRC Connection Reconfiguration message
        /// </summary>
        /// <param name="msg">The actual EPS RRC message</param>
        private void OnEpsRrcConnectionReconfigurationMessage(EpsRrcConnectionReconfiguration msg)
        {
            // Without a dedicated SRS setup nothing is created, and the previously created value
            // stays in effect.
            if (msg.TryDecodeMessage())
            {
                IeRRCConnectionReconfiguration_r8_IEs r8 = msg.GetR8();
                if (r8 != null &&
                    r8.OptionalradioResourceConfigDedicated != null &&
                    r8.OptionalradioResourceConfigDedicated.OptionalphysicalConfigDedicated != null)
                {
                    if (r8.OptionalradioResourceConfigDedicated.OptionalphysicalConfigDedicated.OptionalsoundingRS_UL_ConfigDedicated != null &&
                        r8.OptionalradioResourceConfigDedicated.OptionalphysicalConfigDedicated.OptionalsoundingRS_UL_ConfigDedicated.Optionalsetup != null)
                    {
                        byte srs_bws = r8.OptionalradioResourceConfigDedicated.OptionalphysicalConfigDedicated.
                            OptionalsoundingRS_UL_ConfigDedicated.Optionalsetup.srs_Bandwidth;
                        int scheduledResourceBlocks = GetScheduledResourceBlocks(srs_bws);
                        // -1 means an input is missing or out of range. The value is marked out of
                        // context rather than left at the earlier count.
                        if (scheduledResourceBlocks >= 0)
                        {
                            Create(msg.UtcTime, scheduledResourceBlocks);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the composer receives an SIB2 and get the value srs_BandwidthConfig
        /// </summary>
        /// <param name="sib2">The actual SIB2.</param>
        private void OnSib2(IeSystemInformationBlockType2 sib2)
        {
            // Without a setup branch the previous config index is kept.
            if (sib2 != null && sib2.radioResourceConfigCommon.soundingRS_UL_ConfigCommon.Optionalsetup != null)
            {
                // Stored without a range check; values outside 0-7 are rejected at lookup, which
                // then returns -1.
                latestSrsConfIndex = sib2.radioResourceConfigCommon.soundingRS_UL_ConfigCommon.Optionalsetup.
                    srs_BandwidthConfig;
            }
        }
        
        /// <summary>
        /// Called when the composer receives an EPS RRC Connection Reestablishment message. 
        /// </summary>
        /// <param name="msg">The actual RRC message</param>
        private void OnEpsRrcConnectionReestablishment(EpsRrcConnectionReestablishment msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeRRCConnectionReestablishment_r8_IEs r8 = msg.GetR8();
                if (r8 != null &&
                    r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated != null &&
                    r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated.OptionalsoundingRS_UL_ConfigDedicated != null &&
                    r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated.OptionalsoundingRS_UL_ConfigDedicated.
                    Optionalsetup != null)
                {
                    // Fetch RRC information
                    byte srs_bws = r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated.
                        OptionalsoundingRS_UL_ConfigDedicated.Optionalsetup.srs_Bandwidth;

                    // Calculate Scheduled Resource Block
                    int scheduledResourceBlocks = GetScheduledResourceBlocks(srs_bws);

                    // Create Shared infomation element for EPS scheduled resource blocks
                    if (scheduledResourceBlocks >= 0)
                    {
                        Create(msg.UtcTime, scheduledResourceBlocks);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Called when the composer receives an EPS RRC Connection Setup message
        /// </summary>
        /// <param name="msg">The actual EPS RRC message</param>
        private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeRRCConnectionSetup_r8_IEs r8 = msg.GetR8();
                if (r8 != null &&
                    r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated != null)
                {
                    if (r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated.OptionalsoundingRS_UL_ConfigDedicated != null &&
                        r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated.OptionalsoundingRS_UL_ConfigDedicated.
                        Optionalsetup != null)
                    {
                        // Fetch RRC information
                        byte srs_bws = r8.radioResourceConfigDedicated.OptionalphysicalConfigDedicated.
                        OptionalsoundingRS_UL_ConfigDedicated.Optionalsetup.srs_Bandwidth;
                        // Calculate Scheduled Resource Block
                        int scheduledResourceBlocks = GetScheduledResourceBlocks(srs_bws);

                        // Create Shared infomation element for EPS scheduled resource blocks
                        if (scheduledResourceBlocks >= 0)
                        {
                            Create(msg.UtcTime, scheduledResourceBlocks);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the composer receives an EPS PUSCH ResourceBlocks information element. 
        /// This store the information element as latest bandwidth until the composer receives renew at the next eps puschResourceBlocks.
        /// </summary>
        /// <param name="ie">The actual EPS PUSCH Resource Blocks information element.</param>
        private void OnEpsPuschResourceBlocks(EpsPuschResourceBlocks ie)
        {
            // Stored as is; it only supplies the bandwidth range used to pick a table.
            latestEpsPuschResourceBlocks = ie;
        }

        /// <summary>
        /// Gets the number of EPS scheduled resource block by using srs_BandwidthConfig index from SIB2, 
        /// srs_Bandwidth index from RRC and the number of channel schduled eps puschResourceBlocks.
        /// </summary>
        /// <param name="srsBw">The value of srs_Bandwidth get from RRC.</param>
        /// <returns>The number of EPS scheduled resource blocks. Not available, returns -1</returns>
        private int GetScheduledResourceBlocks(byte srsBw)
        {
            // srsBw is a byte, so it cannot be negative, and the largest index is 3 * 8 + 7 = 31,
            // the last of the 32 table entries.
            if (latestEpsPuschResourceBlocks.IsNotNullAndInContext() &&
               srsBw <= 3 &&
               latestSrsConfIndex >= 0 &&
               latestSrsConfIndex <= 7)
            {
                // Example: with 50 PUSCH resource blocks, srsBw 1 and config 2, table2 is chosen
                // and the index is 1 * 8 + 2 = 10, giving 20. With 100 blocks, table4 gives 40. A
                // block count below 0 or above 110 matches no range and falls through to -1.
                if ((latestEpsPuschResourceBlocks.Value >= 0) &&
                    (latestEpsPuschResourceBlocks.Value <= 40))
                    return table1[srsBw * 8 + latestSrsConfIndex];
                else if ((latestEpsPuschResourceBlocks.Value > 40) &&
                    (latestEpsPuschResourceBlocks.Value <= 60))
                    return table2[srsBw * 8 + latestSrsConfIndex];
                else if ((latestEpsPuschResourceBlocks.Value > 60) &&
                    (latestEpsPuschResourceBlocks.Value <= 80))
                    return table3[srsBw * 8 + latestSrsConfIndex];
                else if ((latestEpsPuschResourceBlocks.Value > 80) &&
                    (latestEpsPuschResourceBlocks.Value <= 110))
                    return table4[srsBw * 8 + latestSrsConfIndex];
            }

            // Reached when the PUSCH element is null or out of context, srsBw is above 3, no valid
            // SIB2 config has been seen, or the block count is outside 0-110.
            return -1;
        }

        /// <summary>
        /// Creates an instance of the <see cref="EpsSrsResourceBlocksComposer"/> class.
        /// </summary>
        protected EpsSrsResourceBlocksComposer()
        {
            // -1 marks that no SIB2 SRS config has been received yet.
            latestSrsConfIndex = -1;

            table1 = new List<int> { 36, 32, 24, 20, 16, 12, 8, 4, 
                                           12, 16, 4, 4, 4, 4, 4, 4,
                                            4, 8, 4, 4, 4, 4, 4, 4,
                                            4, 4, 4, 4, 4, 4, 4, 4 };

            table2 = new List<int> { 48, 48, 40, 36, 32, 24, 20, 16,
                                            24, 16, 20, 12, 16, 4, 4, 4,
                                            12, 8, 4, 4, 8, 4, 4, 4,
                                            4, 4, 4, 4, 4, 4, 4, 4 };

            table3 = new List<int> { 72,  64, 60, 48, 48, 40, 36, 32,
                                            24, 32, 20, 24, 16, 20, 12, 16,
                                            12, 16, 4, 12, 8, 4, 4, 8,
                                            4, 4, 4,  4, 4, 4, 4, 4 };

            table4 = new List<int> { 96, 96, 80, 72, 64, 60, 48, 48,
                                            48, 32, 40, 24, 32, 20, 24, 16,
                                            24, 16, 20, 12, 16, 4, 12, 8,
                                            4, 4, 4, 4, 4, 4, 4, 4 };
        }

    }
}
