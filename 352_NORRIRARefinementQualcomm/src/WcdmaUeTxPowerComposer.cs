/*
 * Derives WCDMA UE transmit power values from Qualcomm AGC log messages and emits them through the
 * inherited Create and CreateOutOfContext calls. Activation adds five receivers to the base task:
 * one handles three AGC identities and converts raw Tx AGC counts to dBm, two more read a ready
 * dBm×100 field from other AGC formats, and two PN search messages only set a flag. That flag is
 * shared state; once set, it changes how later AGC samples compute Rx power, and it stays set
 * until the equipment disconnects. Every AGC path skips messages with decode errors or warnings
 * and does nothing while the RRC state is known and not CELL_DCH.
 */
using System;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Each identity listed here has a receiver in OnActivate, and the three plain AGC identities
    /// share IsAgcMessage.
    /// </summary>
    [ComposerDependency(MessageIdentity.Agc)]
    [ComposerDependency(MessageIdentity.AgcVersion2)]
    [ComposerDependency(MessageIdentity.AgcVersion3)]
    [ComposerDependency((MessageIdentity)16433)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerDependency((MessageIdentity)16758)]
    [ComposerDependency(MessageIdentity.QualcommPnPacket)]
    public class WcdmaUeTxPowerComposer : Refinement.Shared.WcdmaUeTxPowerComposer
    {
        /// <summary>
        /// Raw TX AGC value that marks a sample as unusable in the Edition2 AGC format, so an
        /// earlier sample is tried instead.
        /// </summary>
        private const short InvalidTxPower = -1028;
        /// <summary>
        /// Set by either PN search message and cleared on disconnect. It is passed to GetRxPower
        /// for each legacy AGC sample, so it only affects AGC messages processed after a PN message
        /// has arrived.
        /// </summary>
        private bool isPnPacketReportsSupported;

        protected override void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.OnEquipmentDisconnect(ie);
            // Clearing here means the next equipment must send its own PN message before the flag
            // applies again.
            IsPnPacketReportsSupported = false;
        }

        protected override IComposerTask OnActivate()
        {
            // Combines the inherited task with five receivers, one of which matches three AGC
            // identities through IsAgcMessage.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DecodedMessage>(IsAgcMessage, OnAgcMessage),
                ComposerTaskBuilder.Receive<QualcommPnPacket>(msg => msg.IsMessage(MessageIdentity.QualcommPnPacket), OnQualcommPnPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaPnSearchLogPacketEdition2>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2), OnQualcommWcdmaPnSearchLogPacketEdition2),
                ComposerTaskBuilder.Receive<QualcommWcdmaAgcEdition2>(msg => msg.IsMessage((MessageIdentity)16758), OnQualcommWcdmaAgcEdition2),
                ComposerTaskBuilder.Receive<QualcommAgcNew>(msg => msg.IsMessage((MessageIdentity)16433), OnQualcommAgcNew));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaUeTxPowerComposer();
        }

        private bool IsPnPacketReportsSupported
        {
            get { return isPnPacketReportsSupported; }
            set { isPnPacketReportsSupported = value; }
        }

        public WcdmaUeTxPowerComposer()
        {
        }

        /// <summary>
        /// Walks samples from newest to oldest and creates at most one power value per message. A
        /// sample counts only if one of its optional INFO blocks reports TxOn above zero. The loop
        /// stops after a value is created, or after a counted sample whose Rx power is nonzero.
        /// </summary>
        private void OnAgcContents(UtcTime utcTime, IeQ_AgcContents contents)
        {
            // In this form, the computations must be run sequentially because for each AGC message
            // the latest AGC sample is tried first, and if it it doesn't contain any valid values,
            // the previous sample is tried, etc.
            bool searchPreviousSamples = true;
            bool txPowerComputed = false;
            bool txOnFound = false;
            for (int i = contents.SamplesArray.Count - 1; i >= 0 && searchPreviousSamples && !txPowerComputed; i--)
            {
                var sample = contents.SamplesArray[i];
                bool sample_infoDataAvailable = false;

                if (sample.OptionalINFO_V1 != null && sample.OptionalINFO_V1.TxOn > 0 ||
                    sample.OptionalINFO_V2 != null && sample.OptionalINFO_V2.TxOn > 0 ||
                    sample.OptionalINFO_V3 != null && sample.OptionalINFO_V3.TxOn > 0)
                {
                    sample_infoDataAvailable = true;
                    txOnFound = true;
                }

                if (sample_infoDataAvailable)
                {
                    // A zero Rx power lets the search continue to older samples, while any nonzero
                    // value ends it after this sample.
                    double value = sample.GetRxPower(IsPnPacketReportsSupported);
                    if (value != 0)
                    {
                        searchPreviousSamples = false;
                    }

                    // Cap the value at +24 as UE power dBm values greater then 24 are invalid
                    if (sample.TxAgc >= -512 && sample.TxAgc <= 511)
                    {
                        // TxAgc is limited to -512..511, which RawTxSampleToPower maps to
                        // -57..28.25 dBm. For example, TxAgc 0 gives -14.33 dBm, and MaxTx 511
                        // gives 28.25 capped to 24, so -14.33 is kept.
                        double tempTxPower = RawTxSampleToPower(sample.TxAgc);
                        double radioCappedTempTxPower = Math.Min(RawTxSampleToPower(sample.MaxTx), 24.0);

                        value = Math.Min(tempTxPower, radioCappedTempTxPower);
                        // Create a new value now the power is ready for final insertion
                        Create(utcTime, value);
                        txPowerComputed = true;
                    }
                    else
                    {
                        // An out-of-range TxAgc on a counted sample yields an out-of-context
                        // entry, and the search still goes on to older samples if this sample's Rx
                        // power was zero.
                        CreateOutOfContext(utcTime);
                    }
                }
            }

            // No sample had TxOn set, so the message reports out of context instead of a value.
            if (!txOnFound)
            {
                CreateOutOfContext(utcTime);
            }
        }

        private bool RrcStateIsIdle()
        {
            // An unknown or out-of-context RRC state returns false, so AGC messages are still
            // processed before any RRC state has been seen.
            return LatestRrcState.IsNotNullAndInContext() && LatestRrcState.Value != RrcStateValue.CELL_DCH;
        }

        private static double RawTxSampleToPower(int sample)
        {
            // Linear mapping with 12 raw steps per dB, offset so raw -512 gives -57 dBm. For
            // example, raw -8 gives -57 + 504/12 = -15 dBm.
            return -57 + ((sample + 512) / 12.0);
        }

        #region Message Resolution
        private void OnAgcMessage(DecodedMessage msg)
        {
            // Processing needs a clean decode and a non-idle RRC state, and the switch casts to
            // the concrete message type for the identity that IsAgcMessage accepted.
            if (msg.TryDecodeMessage() &&
                !msg.Context.Errors.Any() &&
                !msg.Context.Warnings.Any() &&
                !RrcStateIsIdle())
            {
                switch (msg.Identity)
                {
                    case MessageIdentity.Agc:
                        OnAgcContents(msg.UtcTime, ((QualcommAgc)msg).contents);
                        break;
                    case MessageIdentity.AgcVersion2:
                        OnAgcContents(msg.UtcTime, ((QualcommAgcVersion2)msg).contents);
                        break;
                    case MessageIdentity.AgcVersion3:
                        OnAgcContents(msg.UtcTime, ((QualcommAgcVersion3)msg).contents);
                        break;
                }
            }
        }

        private void OnQualcommPnPacket(QualcommPnPacket msg)
        {
            // Receiving this message is itself the signal; its contents are not read.
            IsPnPacketReportsSupported = true;
        }

        private void OnQualcommWcdmaPnSearchLogPacketEdition2(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            IsPnPacketReportsSupported = true;
        }

        private void OnQualcommWcdmaAgcEdition2(QualcommWcdmaAgcEdition2 msg)
        {
            // Requires a clean decode. The version-1 sample list takes precedence over the
            // block-based V2 list, and if no sample qualifies, nothing is emitted.
            if (msg.TryDecodeMessage() && !msg.Context.Errors.Any() && !msg.Context.Warnings.Any())
            {
                if (RrcStateIsIdle())
                {
                    return;
                }

                // Choose AGC version
                if (msg.OptionalAgcSamples != null)
                {
                    // Use AGC samples version 1
                    int samples = msg.OptionalAgcSamples.Count;

                    // Extract Tx AGC raw value starting at the last sample
                    for (int i = samples - 1; i >= 0; i--)
                    {
                        // Samples without a TX_AGC block or with the InvalidTxPower raw value are
                        // skipped. The first usable one from the end is emitted, so a
                        // TX_AGC_dBmx100 of -1250 gives -12.5 dBm.
                        var sample = msg.OptionalAgcSamples[i];
                        if (sample.OptionalTX_AGC != null && sample.OptionalTX_AGC.TX_AGC_raw != InvalidTxPower)
                        {
                            Create(msg.UtcTime, sample.OptionalTX_AGC.TX_AGC_dBmx100 / 100.0D);
                            break;
                        }
                    }
                }
                else if (msg.OptionalAgcSamplesV2 != null)
                {
                    // Blocks are scanned newest first and samples within each block newest first,
                    // and only the first NumberOfSamples entries of each Agc array are visited.
                    int blocks = msg.OptionalAgcSamplesV2.Count;
                    bool isTxPowerValueAdded = false;
                    for (int j = blocks - 1; j >= 0; j--)
                    {
                        var msample = msg.OptionalAgcSamplesV2[j];
                        // Extract Tx AGC raw value starting at the last sample
                        for (int i = msample.NumberOfSamples - 1; i >= 0; i--)
                        {
                            if (msample.Agc[i].OptionalTX_AGC != null)
                            {
                                if (msample.Agc[i].OptionalTX_AGC.TX_AGC_raw != InvalidTxPower)
                                {
                                    Create(msg.UtcTime, msample.Agc[i].OptionalTX_AGC.TX_AGC_dBmx100 / 100.0D);
                                    isTxPowerValueAdded = true;
                                    break;
                                }
                            }
                        }
                        // The inner break only leaves the sample loop, so this flag stops the
                        // block loop too, keeping output to one value per message.
                        if (isTxPowerValueAdded)
                        {
                            break;
                        }
                    }
                }
            }
        }

        private void OnQualcommAgcNew(QualcommAgcNew msg)
        {
            if (msg.TryDecodeMessage() && !msg.Context.Errors.Any() && !msg.Context.Warnings.Any())
            {
                // A sample count that disagrees with the array length rejects the whole message,
                // which keeps the indices used below within AgcArray.
                if (msg.Num_Sample != msg.AgcArray.Count ||
                    RrcStateIsIdle())
                {
                    return;
                }

                // Extract Tx AGC raw value starting at the last sample
                for (int i = msg.Num_Sample - 1; i >= 0; i--)
                {
                    var sample = msg.AgcArray[i];

                    // Only the newest sample with TxOn set is emitted, and here TxOn alone selects
                    // the sample without an InvalidTxPower check.
                    if (sample.AgcInfo.TxOn > 0)
                    {
                        Create(msg.UtcTime, sample.TxAgc.TX_AGC_dBmx100 / 100.0D);
                        break;
                    }
                }
            }
        }
        #endregion

        private static bool IsAgcMessage(IIdentifiable item)
        {
            // Matches the three identities that OnAgcMessage dispatches on, while the other AGC
            // formats have their own receivers.
            return item.IsMessage(MessageIdentity.Agc) ||
                   item.IsMessage(MessageIdentity.AgcVersion2) ||
                   item.IsMessage(MessageIdentity.AgcVersion3);
        }
    }
}
