/*
 * Fills the shared base composer's bandwidth table with LTE downlink bandwidth for the HiSilicon
 * producer, drawn from four decoded message kinds. OnActivate pairs the base task with one
 * identity-filtered receiver per declared dependency. Each handler decodes its message and
 * converts the reported downlink bandwidth through BandwidthConverter. It then records the result
 * against the physical cell id and downlink EARFCN via UpdateBandwidthTable. Messages that fail to
 * decode are dropped without touching the table, and no handler here reports out of context.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeCampCellInfo)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInformationConfirmation)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInformationCa)]
    public class EpsServingCellDownlinkBandwidthComposer : Shared.EpsServingCellDownlinkBandwidthComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Follows the same dispatch shape as the duplex-mode composer. Each predicate tests a
            // distinct identity, so each message kind reaches exactly one handler here.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask, 
                ComposerTaskBuilder.Receive<HiSiliconUeCampCellInfo>(
                    delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.HiSiliconUeCampCellInfo); }, 
                    this.OnHiSiliconUeCampCellInfo),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformation>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformation);
                    }, 
                    this.OnHiSiliconLteRrcServingCellInformation),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformationCa>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationCa);
                    }, 
                    this.OnHiSiliconLteRrcServingCellInformationCa), 
                ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformationConfirmation>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationConfirmation);
                    }, 
                    this.OnHiSiliconLteRrcServingCellInformationConfirmation));
        }

        protected override IComposer OnCreateDefault()
        {
            // Creates this HiSilicon subclass, so default instances keep these receivers.
            return new EpsServingCellDownlinkBandwidthComposer();
        }

        private void OnHiSiliconUeCampCellInfo(HiSiliconUeCampCellInfo msg)
        {
            // Decode failure leaves the table unchanged for this message.
            if(!msg.TryDecodeMessage())
            {
                return ;
            }
            // Convert yields a nullable value, and the result is passed on unchecked. A bandwidth
            // code it cannot convert therefore still reaches UpdateBandwidthTable as null.
            EpsBandwidth? bandWidthMhz = BandwidthConverter.Convert(msg.DlBandwidth);
            // The camp-cell message names its fields differently from the serving-cell IE, but the
            // same three values are recorded. The physical cell id is cast to int for the table
            // update.
            base.UpdateBandwidthTable((int)msg.PhyCellId, msg.EarfcnDl, bandWidthMhz);
        }

        private void OnHiSiliconLteRrcServingCellInformation(HiSiliconLteRrcServingCellInformation msg)
        {
            if(!msg.TryDecodeMessage())
            {
                return ;
            }
            // Serving-cell information and its confirmation share one processing path.
            this.ProcessServingCellContents(msg.Contents);
        }

        private void OnHiSiliconLteRrcServingCellInformationConfirmation(HiSiliconLteRrcServingCellInformationConfirmation msg)
        {
            if(!msg.TryDecodeMessage())
            {
                return;
            }
            this.ProcessServingCellContents(msg.Contents);
        }

        private void OnHiSiliconLteRrcServingCellInformationCa(HiSiliconLteRrcServingCellInformationCa msg)
        {
            if(!msg.TryDecodeMessage())
            {
                return;
            }
            // The declared type of Contents fixes, at compile time, which
            // ProcessServingCellContents overload runs.
            this.ProcessServingCellContents(msg.Contents);
        }

        private void ProcessServingCellContents(IeLteRrcServingCellInformationContents contents)
        {
            // The same unchecked nullable conversion as in the camp-cell handler is used, so an
            // unconvertible downlink bandwidth is recorded as null for this cell and EARFCN.
            EpsBandwidth? bandWidthMhz = BandwidthConverter.Convert(contents.DownlinkBandwidth);
            base.UpdateBandwidthTable((int)contents.PhysicalCellIdentity, contents.DownlinkEarfcn, bandWidthMhz);
        }

        /// <summary>
        /// This is the carrier-aggregation variant of the overload above, with identical logic. It
        /// exists separately only because its contents type differs.
        /// </summary>
        private void ProcessServingCellContents(IeLteRrcServingCellInformationContentsCa contents)
        {
            EpsBandwidth? bandWidthMhz = BandwidthConverter.Convert(contents.DownlinkBandwidth);
            base.UpdateBandwidthTable((int)contents.PhysicalCellIdentity, contents.DownlinkEarfcn, bandWidthMhz);
        }
    }
}
