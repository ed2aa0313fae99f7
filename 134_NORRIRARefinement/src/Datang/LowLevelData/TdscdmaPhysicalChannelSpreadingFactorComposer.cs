/*
 * Turns the channel code of each physical channel in a decoded dedicated channel configuration
 * message into a spreading factor. OnActivate combines this message handler with the shared
 * composer task through Choice. The handler decodes the message, checks two optional layers, and
 * maps each channel's code with TryGetSpreadingFactor. It passes the resulting list, in channel
 * order, to CreateIfChanged. If the channel block is absent it calls CreateOutOfContext; if
 * decoding fails or the outer parameters are absent, it produces nothing.
 */
namespace NORRIRA.Refinement.Datang.LowLevelData
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    
    /// <summary>
    /// Composer for Spreading Factor of physical channel.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(InformationElementIdentity.DatangPositionInformation)]
    [ComposerDependency(MessageIdentity.DatangDedicatedChannelConfiguration)]
    public class TdscdmaPhysicalChannelSpreadingFactorComposer : Shared.TdscdmaPhysicalChannelSpreadingFactorComposer
    {
        /// <summary>
        /// Raw channel codes are cast straight to this enum, so the members' implicit sequential
        /// values from 0 define the mapping: 0 is CC_1_1, 1–2 are CC_2_x, 3–6 are CC_4_x, 7–14 are
        /// CC_8_x and 15–30 are CC_16_x. Reordering or inserting members changes which raw code
        /// gives which spreading factor.
        /// </summary>
        private enum PhysicalChannelCode
        {
            CC_1_1,
            CC_2_1, CC_2_2,
            CC_4_1, CC_4_2, CC_4_3, CC_4_4,
            CC_8_1, CC_8_2, CC_8_3, CC_8_4, CC_8_5, CC_8_6, CC_8_7, CC_8_8,
            CC_16_1, CC_16_2, CC_16_3, CC_16_4, CC_16_5, CC_16_6, CC_16_7, CC_16_8, CC_16_9, CC_16_10, CC_16_11, CC_16_12, CC_16_13, CC_16_14, CC_16_15, CC_16_16,
        }

        /// <summary>
        /// Executes when the Composer is "activated" and "deactivated". An Composer is said to be active when there is at least one binder bound to it.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate() =>
            ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.DatangDedicatedChannelConfiguration),
                    this.OnDatangDedicatedChannelConfigurationMessage),
                this.SharedComposerTask);

        /// <summary>
        /// Called from <see cref="E:NORRIRA.Refinement.Composer.Composer.CreateDefault" /> to create a "default" composer with default binding(s).
        /// </summary>
        /// <returns>The created <see cref="T:NORRIRA.Refinement.Composer.Composer" />.</returns>
        protected override IComposer OnCreateDefault() =>
            new TdscdmaPhysicalChannelSpreadingFactorComposer();

        /// <summary>
        /// Picks the spreading factor from the group the code belongs to. For example, raw code 9
        /// becomes CC_8_3, which gives 8. Any value outside the declared members, such as 31 or a
        /// negative number, matches no case and returns false.
        /// </summary>
        private static bool TryGetSpreadingFactor(PhysicalChannelCode code, out int spreadingFactor)
        {
            bool success = false;
            // The out parameter must be assigned on every path, so a failed lookup leaves it at 0.
            // The caller records null in that case and does not use the value.
            spreadingFactor = default(int);
            switch (code)
            {
                case PhysicalChannelCode.CC_1_1:
                    spreadingFactor = 1;
                    success = true;
                    break;
                case PhysicalChannelCode.CC_2_1:
                case PhysicalChannelCode.CC_2_2:
                    spreadingFactor = 2;
                    success = true;
                    break;
                case PhysicalChannelCode.CC_4_1:
                case PhysicalChannelCode.CC_4_2:
                case PhysicalChannelCode.CC_4_3:
                case PhysicalChannelCode.CC_4_4:
                    spreadingFactor = 4;
                    success = true;
                    break;
                case PhysicalChannelCode.CC_8_1:
                case PhysicalChannelCode.CC_8_2:
                case PhysicalChannelCode.CC_8_3:
                case PhysicalChannelCode.CC_8_4:
                case PhysicalChannelCode.CC_8_5:
                case PhysicalChannelCode.CC_8_6:
                case PhysicalChannelCode.CC_8_7:
                case PhysicalChannelCode.CC_8_8:
                    spreadingFactor = 8;
                    success = true;
                    break;
                case PhysicalChannelCode.CC_16_1:
                case PhysicalChannelCode.CC_16_2:
                case PhysicalChannelCode.CC_16_3:
                case PhysicalChannelCode.CC_16_4:
                case PhysicalChannelCode.CC_16_5:
                case PhysicalChannelCode.CC_16_6:
                case PhysicalChannelCode.CC_16_7:
                case PhysicalChannelCode.CC_16_8:
                case PhysicalChannelCode.CC_16_9:
                case PhysicalChannelCode.CC_16_10:
                case PhysicalChannelCode.CC_16_11:
                case PhysicalChannelCode.CC_16_12:
                case PhysicalChannelCode.CC_16_13:
                case PhysicalChannelCode.CC_16_14:
                case PhysicalChannelCode.CC_16_15:
                case PhysicalChannelCode.CC_16_16:
                    spreadingFactor = 16;
                    success = true;
                    break;
            }

            // This is still false only when no case matched, since the switch has no default
            // branch.
            return success;
        }

        /// <summary>
        /// Called when a <see cref="T:NORRIRA.Decoder.Messages.Datang.DatangDedicatedChannelConfiguration" /> message is received.
        /// </summary>
        /// <param name="msg">The processed message.</param>
        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // When the dedicated parameters are missing, the message yields neither a value
                // nor an out-of-context result.
                if (msg.parameters.OptionalDedicatedPhychParameters != null)
                {
                    if (msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null)
                    {
                        // The list holds nullable values so that a channel with an unmapped code
                        // still keeps its own position. The list therefore stays index-aligned
                        // with PhysicalChannels.
                        var spreadingFactors = new List<int?>();
                        foreach (var channel in msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.PhysicalChannels)
                        {
                            // The cast does not validate the value; an out-of-range integer
                            // becomes an undefined enum value, which TryGetSpreadingFactor then
                            // rejects.
                            var channelCode = (PhysicalChannelCode)channel.ChannelCode;
                            if (TryGetSpreadingFactor(channelCode, out var spreadingFactor))
                            {
                                spreadingFactors.Add(spreadingFactor);
                            }
                            else
                            {
                                // A null placeholder keeps the list length equal to the channel
                                // count.
                                spreadingFactors.Add(null);
                            }
                        }

                        // If PhysicalChannels is empty, an empty list is passed on.
                        this.CreateIfChanged(msg.UtcTime, spreadingFactors);
                    }
                    else
                    {
                        // The dedicated parameters are present but carry no channel block, so the
                        // result is reported as out of context rather than left at its previous
                        // value.
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
