/*
 * Derives the GSM BCCH ARFCN for Nokia producers from six kinds of Nokia trace messages.
 * OnActivate sets up a choice between the base class task and one receive handler per message
 * identity, each matched with IsMessage. Every handler first calls TryDecodeMessage and does
 * nothing if decoding fails. A handler that finds a usable ARFCN passes it, with the message's UTC
 * time, to CreateIfChanged. The FTD reports can instead call CreateOutOfContext when their fail
 * list asks for invalidation. The dedicated-channel handler reads back LatestGsmArfcnBcch, so its
 * result depends on values produced by earlier messages.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// A composer for information element Gsm Arfcn Bcch.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NokiaLte)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaUmts)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaGsm)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdGsm)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdVoiceOverLte)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdLte)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaEvdo)]
    [ComposerProducerIdentity(ProducerIdentity.Nokia5000Parser)]
    [ComposerProducerIdentity(ProducerIdentity.Nokia5500)]
    [ComposerProducerIdentity(ProducerIdentity.Nokia6600)]
    [ComposerDependency(MessageIdentity.NokiaFtdGsmReport)]
    [ComposerDependency(MessageIdentity.NokiaFtdGprsReport)]
    [ComposerDependency(MessageIdentity.NokiaChannelConfigurationInformation)]
    [ComposerDependency(MessageIdentity.NokiaGsmChannelConfiguration)]
    [ComposerDependency(MessageIdentity.NokiaGsmChannelConfigurationVersion2)]
    [ComposerDependency(MessageIdentity.NokiaGsmMeasurements)]
    public class GsmArfcnBcchComposer : Shared.GsmArfcnBcchComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GsmArfcnBcchComposer" /> class.
        /// </summary>
        public GsmArfcnBcchComposer()
        {
        }

        #region Methods

        /// <summary>
        /// BaseComposerTask stays in the choice, so the shared composer's own handling keeps
        /// running alongside the Nokia handlers. A message listed in the dependency attributes gets
        /// a Nokia handler only if it also has a Receive entry here.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaFtdGsmReport>(msg => msg.IsMessage(MessageIdentity.NokiaFtdGsmReport), OnNokiaFtdGsmReport),
                ComposerTaskBuilder.Receive<NokiaFtdGprsReport>(msg => msg.IsMessage(MessageIdentity.NokiaFtdGprsReport), OnNokiaFtdGprsReport),
                ComposerTaskBuilder.Receive<NokiaChannelConfigurationInformation>(msg => msg.IsMessage(MessageIdentity.NokiaChannelConfigurationInformation), OnNokiaChannelConfigurationInformationMessage),
                ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.NokiaGsmChannelConfiguration), OnNokiaGsmChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<NokiaGsmChannelConfigurationVersion2>(msg => msg.IsMessage(MessageIdentity.NokiaGsmChannelConfigurationVersion2), OnNokiaGsmChannelConfigurationVersion2Message),
                ComposerTaskBuilder.Receive<NokiaGsmMeasurements>(msg => msg.IsMessage(MessageIdentity.NokiaGsmMeasurements), OnNokiaGsmMeasurementsMessage)
            );
        }

        /// <summary>
        /// Returns an instance of this Nokia subclass rather than the shared base type, so the
        /// default instance also carries the Nokia handlers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmArfcnBcchComposer();
        }

        private void OnNokiaGsmMeasurementsMessage(NokiaGsmMeasurements msg)
        {
            // The serving cell ARFCN is read only after a successful decode. An invalid ARFCN
            // produces no output at all here, not even CreateOutOfContext.
            if (msg.TryDecodeMessage() && msg.ServingCellMeasurementData.Arfcn.IsValid)
            {
                CreateIfChanged(msg.UtcTime, msg.ServingCellMeasurementData.Arfcn);
            }
        }

        /// <summary>
        /// Called when information for NokiaGsmChannelConfiguration message was received.
        /// </summary>
        /// <param name="msg">The received message.</param>
        private void OnNokiaGsmChannelConfigurationMessage(NokiaGsmChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Version 1 channel configuration uses the V3 channel type mapping, while the
                // version 2 handler below uses the V32 mapping.
                ModeValue modeValue = NokiaUtility.NokiaV3ChannelTypeToMode(msg.Channel_type);

                // Only dedicated, packet transfer and unknown modes produce a value. Any other
                // mode leaves the ARFCN untouched by this message.
                if (modeValue == ModeValue.Dedicated || modeValue == ModeValue.PacketTransfer || modeValue == ModeValue.Unknown)
                {
                    CreateIfChanged(msg.UtcTime, msg.Arfcn);
                }
            }
        }

        /// <summary>
        /// Called when information for NokiaGsmChannelConfigurationVersion2 message was received.
        /// </summary>
        /// <param name="msg">The received message.</param>
        private void OnNokiaGsmChannelConfigurationVersion2Message(NokiaGsmChannelConfigurationVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                ModeValue modeValue = NokiaUtility.NokiaV32ChannelTypeToMode(msg.Channel_type);

                if (modeValue == ModeValue.PacketTransfer || modeValue == ModeValue.Dedicated || modeValue == ModeValue.Unknown)
                {
                    // Version 2 messages carry the value in their BcchArfcn field, which is read
                    // here instead of an Arfcn field.
                    CreateIfChanged(msg.UtcTime, msg.BcchArfcn);
                }
            }
        }

        /// <summary>
        /// Called when information for NokiaChannelConfigurationInformation message was received.
        /// </summary>
        /// <param name="msg">The received message.</param>
        private void OnNokiaChannelConfigurationInformationMessage(NokiaChannelConfigurationInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // For an idle channel type the message's Arfcn is passed on as is, with no
                // validity check in this handler.
                if (NokiaUtility.IsNokiaChannelTypeIdle(msg.ChannelType))
                {
                    CreateIfChanged(msg.UtcTime, msg.Arfcn);
                }
                else
                {
                    // Channel types that are neither idle nor dedicated produce nothing.
                    if (NokiaUtility.IsNokiaChannelTypeDedicated(msg.ChannelType))
                    {
                        // Starts out invalid, so that with hopping on and no earlier valid value
                        // nothing is sent.
                        GsmArfcn arfcn = GsmArfcn.InvalidValue;
                        // This reuses the last produced BCCH ARFCN. For example, if 62 was
                        // produced earlier, a hopping dedicated message yields 62 again.
                        if (LatestGsmArfcnBcch.IsValid())
                        {
                            arfcn = LatestGsmArfcnBcch.Value;
                        }
                        // When FreqHopping is zero, the message's own Arfcn replaces the earlier
                        // value. Any non-zero FreqHopping keeps the earlier value.
                        if (msg.FreqHopping == 0)
                        {
                            arfcn = msg.Arfcn;
                        }
                        // Guards the case where hopping is on and there is no earlier value. The
                        // message's Arfcn is not checked either, so an invalid one is dropped
                        // here.
                        if (arfcn.IsValid)
                        {
                            CreateIfChanged(msg.UtcTime, arfcn);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when information for NokiaFtdGprsReport message was received.
        /// </summary>
        /// <param name="msg">The received message.</param>
        private void OnNokiaFtdGprsReport(NokiaFtdGprsReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // GPRS reports never supply an ARFCN; they can only invalidate it. That happens
                // only when ShouldInvalidate returns Always for the GsmArfcnBcch element.
                if (msg.OptionalNokiaFtdDataFailList != null)
                {
                    if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.GsmArfcnBcch, msg.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Called when information for NokiaFtdGsmReport message was received.
        /// </summary>
        /// <param name="msg">The received message.</param>
        private void OnNokiaFtdGsmReport(NokiaFtdGsmReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only one data block is handled per report, checked in the order normal, 6280,
                // 6630. A later block is ignored whenever an earlier one is present.
                if (msg.OptionaldataNormal != null)
                {
                    if (msg.OptionaldataNormal.OptionalBcch != null)
                    {
                        // The BCCH arrives as a string that BcchStringToValue turns into a short.
                        // The result is wrapped in a GsmArfcn without any validity check.
                        short value = NokiaUtility.BcchStringToValue(msg.OptionaldataNormal.OptionalBcch.OptionalValue.stringBuffer.String);
                        CreateIfChanged(msg.UtcTime, new GsmArfcn(value));
                    }
                    else if (msg.OptionaldataNormal.OptionalNokiaFtdDataFailList != null)
                    {
                        // The fail list is consulted only when the normal block carries no BCCH.
                        if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.GsmArfcnBcch, msg.OptionaldataNormal.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
                else if (msg.Optionaldata6280 != null)
                {
                    if (msg.Optionaldata6280.OptionalBcch != null)
                    {
                        // Uses the same string-to-short conversion as the normal block, here
                        // reading the 6280 block's BCCH.
                        short value = NokiaUtility.BcchStringToValue(msg.Optionaldata6280.OptionalBcch.OptionalValue.stringBuffer.String);
                        CreateIfChanged(msg.UtcTime, new GsmArfcn(value));
                    }
                    else if (msg.Optionaldata6280.OptionalNokiaFtdDataFailList != null)
                    {
                        if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.GsmArfcnBcch, msg.Optionaldata6280.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
                else if (msg.Optionaldata6630 != null)
                {
                    if (msg.Optionaldata6630.OptionalBcch != null)
                    {
                        short value = NokiaUtility.BcchStringToValue(msg.Optionaldata6630.OptionalBcch.OptionalValue.stringBuffer.String);
                        CreateIfChanged(msg.UtcTime, new GsmArfcn(value));
                    }
                    // Unlike the other two blocks, this is not an else branch. A 6630 block with
                    // both a BCCH and a qualifying fail list first produces the value and then
                    // calls CreateOutOfContext with the same time.
                    if (msg.Optionaldata6630.OptionalNokiaFtdDataFailList != null)
                    {
                        if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.GsmArfcnBcch, msg.Optionaldata6630.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
