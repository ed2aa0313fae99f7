/*
 * Derives the LTE duplex mode (FDD or TDD) for the HiSilicon producer from four kinds of decoded
 * chipset messages and hands it to the shared base composer. OnActivate combines the base task
 * with one receiver per message identity, and each receiver routes a matching message to its typed
 * handler. The camp-cell message maps its work mode directly. The three serving-cell messages
 * first require a valid downlink EARFCN and then classify by whether their contents carry TDD
 * information. Results are reported through the base class's CreateIfChanged or
 * CreateOutOfContext.
 */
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
    public class EpsDuplexModeComposer : Shared.EpsDuplexModeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice combines the base composer's task with one receiver per dependency declared
            // in the attributes above. Each predicate tests the message identity, so a handler
            // only receives the message kind it is typed for.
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
                ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformationConfirmation>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationConfirmation);
                    }, 
                    this.OnHiSiliconLteRrcServingCellInformationConfirmation), 
                ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformationCa>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationCa);
                    }, 
                    this.OnHiSiliconLteRrcServingCellInformationCa));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass rather than the shared base, so a default-created
            // instance also carries these receivers.
            return new EpsDuplexModeComposer();
        }

        private void OnHiSiliconUeCampCellInfo(HiSiliconUeCampCellInfo msg)
        {
            // A message that fails to decode is dropped without an out-of-context report, unlike
            // the carrier-aggregation handler.
            if(!msg.TryDecodeMessage())
            {
                return ;
            }
            // Only the two LTE work modes yield a value. Any other work mode falls through the
            // switch, and nothing is reported.
            switch(msg.WorkMode)
            {
                case WorkModeFddTdd.Lte_FDD:
                    base.CreateIfChanged(msg.UtcTime, Business.EpsDuplexMode.Fdd);
                    break;
                case WorkModeFddTdd.Lte_TDD:
                    base.CreateIfChanged(msg.UtcTime, Business.EpsDuplexMode.Tdd);
                    break;
            }
        }

        private void OnHiSiliconLteRrcServingCellInformation(HiSiliconLteRrcServingCellInformation msg)
        {
            // Decode failure returns quietly. Only an invalid EARFCN inside decoded contents is
            // reported as out of context, and ProcessContents does that.
            if(!msg.TryDecodeMessage())
            {
                return ;
            }
            this.ProcessContents(msg.UtcTime, msg.Contents);
        }

        private void OnHiSiliconLteRrcServingCellInformationConfirmation(HiSiliconLteRrcServingCellInformationConfirmation msg)
        {
            if(!msg.TryDecodeMessage())
            {
                return ;
            }
            this.ProcessContents(msg.UtcTime, msg.Contents);
        }

        private void OnHiSiliconLteRrcServingCellInformationCa(HiSiliconLteRrcServingCellInformationCa msg)
        {
            // Here both decode failure and an invalid downlink EARFCN produce CreateOutOfContext.
            // The short-circuit order matters, because Contents is only read after a successful
            // decode.
            if(!msg.TryDecodeMessage() || !msg.Contents.DownlinkEarfcn.IsValid)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            // Applies the same rule as ProcessContents to the carrier-aggregation contents: TDD
            // information present gives Tdd, otherwise Fdd.
            Business.EpsDuplexMode epsDuplexMode = (!HiSiliconUtility.ContainsTddInfo(msg.Contents)) ? Business.EpsDuplexMode.Fdd : Business.EpsDuplexMode.Tdd;
            base.CreateIfChanged(msg.UtcTime, epsDuplexMode);
        }

        /// <summary>
        /// Shared by the serving-cell and confirmation handlers. For example, a decoded message
        /// whose downlink EARFCN is invalid yields CreateOutOfContext and no duplex value.
        /// </summary>
        private void ProcessContents(UtcTime utcTime, IeLteRrcServingCellInformationContents contents)
        {
            if(!contents.DownlinkEarfcn.IsValid)
            {
                base.CreateOutOfContext(utcTime);
                return;
            }
            Business.EpsDuplexMode epsDuplexMode;
            // Absence of TDD information defaults to Fdd, so every valid EARFCN leads to exactly
            // one of the two modes.
            if(!HiSiliconUtility.ContainsTddInfo(contents))
            {
                epsDuplexMode = Business.EpsDuplexMode.Fdd;
            }
            else
            {
                epsDuplexMode = Business.EpsDuplexMode.Tdd;
            }
            base.CreateIfChanged(utcTime, epsDuplexMode);
        }
    }
}
