/*
 * Derives the UE's current radio technology from HiSilicon modem messages. OnActivate offers the
 * base composer's task and one typed receive per listed message identity as alternatives of a
 * single choice, so each matching message reaches its own handler. Every handler first tries to
 * decode the message and does nothing if decoding fails. It then picks a technology, either from
 * the message type alone or after a field check, and reports it through SetValue. The LTE
 * serving-cell handlers share one helper, the three RRC protocol-state handlers share another, and
 * a static table translates the RAT field of the TD-SCDMA basic-info message.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using RadioTechnologyIdentity = NORRIRA.IdentityRepository.RadioTechnology;
using RadioAccessTechnologyInformationElement = NORRIRA.Decoder.Messages.HiSilicon.RadioAccessTechnology;

namespace NORRIRA.Refinement.HiSilicon.UeState
{
    /// <summary>
    /// The dependency attributes name the same ten message identities that OnActivate subscribes
    /// to, plus the HiSilicon producer identity.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsUeMeasInfo)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsBasicInfo)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcProtocolStateVersion2)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcProtocolStateVersion1)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInformationConfirmation)]
    [ComposerDependency(MessageIdentity.HiSiliconGuRrcStateInd)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcServingCellInformationCa)]
    [ComposerDependency(MessageIdentity.HiSiliconLteRrcProtocolStateVersion2Confirmation)]
    public class RadioTechnologyComposer : Shared.RadioTechnologyComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RadioTechnologyComposer" /> class.
        /// </summary>
        public RadioTechnologyComposer()
        {
        }

        /// <summary>
        /// Keyed by the decoder's RAT value. Only four keys are present, with GsmOrEgprs mapped to
        /// Gsm, so any other RAT value misses the lookup.
        /// </summary>
        private static readonly Dictionary<RadioAccessTechnologyInformationElement, RadioTechnologyIdentity> RadioAccessTechnologyLookupTable;

        static RadioTechnologyComposer()
        {
            // Filled once by the static constructor, before any instance handler can read it.
            RadioAccessTechnologyLookupTable = new Dictionary<RadioAccessTechnologyInformationElement, RadioTechnologyIdentity>
            {
                {RadioAccessTechnologyInformationElement.Wcdma, RadioTechnologyIdentity.Wcdma},
                {RadioAccessTechnologyInformationElement.GsmOrEgprs, RadioTechnologyIdentity.Gsm},
                {RadioAccessTechnologyInformationElement.Lte, RadioTechnologyIdentity.Lte},
                {RadioAccessTechnologyInformationElement.Tdscdma, RadioTechnologyIdentity.Tdscdma}
            };
        }

        /// <summary>
        /// Called when composer is activated. Adds field(s) that are required for deed creation to the decision
        /// tree.
        /// </summary>
        /// <returns>The choice composer task containing the required information element(s).</returns>
        protected override IComposerTask OnActivate()
        {
            // The base composer's task is passed as one alternative next to the ten receives. Each
            // predicate matches on message identity only, and field checks happen inside the
            // handler.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconUeTdsBasicInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsBasicInfo), this.OnHiSiliconUeTdsBasicInfo),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformation), this.OnHiSiliconLteRrcServingCellInformation),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformationConfirmation>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationConfirmation), this.OnHiSiliconLteRrcServingCellInformationConfirmation),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcServingCellInformationCa>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationCa), this.OnHiSiliconLteRrcServingCellInformationCa),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcProtocolStateVersion1>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcProtocolStateVersion1), this.OnHiSiliconLteRrcProtocolStateVersion1),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcProtocolStateVersion2>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcProtocolStateVersion2), this.OnHiSiliconLteRrcProtocolStateVersion2),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcProtocolStateVersion2Confirmation>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcProtocolStateVersion2Confirmation), this.OnHiSiliconLteRrcProtocolStateVersion2Confirmation),
                ComposerTaskBuilder.Receive<HiSiliconGuRrcStateInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGuRrcStateInd), this.OnHiSiliconGuRrcStateInd),
                ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeMeasInfo), this.OnHiSiliconUeTdsUeMeasInfo),
                ComposerTaskBuilder.Receive<HiSiliconGuGsmServingAndNeighborCellsInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo), this.OnHiSiliconGuGsmServingAndNeighborCellsInfo)
                );
        }

        /// <summary>
        /// Called when a default composer must be created by the DecisionTreeComposerFactory.
        /// </summary>
        /// <returns>The default RadioTechnologyComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Built with the parameterless constructor, which does no work of its own.
            return new RadioTechnologyComposer();
        }

        private void OnHiSiliconGuGsmServingAndNeighborCellsInfo(HiSiliconGuGsmServingAndNeighborCellsInfo msg)
        {
            if (msg.TryDecodeMessage())
            {              
                // Passes unless the latest technology is in context and already Gsm. A repeat Gsm
                // report is therefore skipped, while a change from another technology, or from no
                // known one, goes through.
                if (!LatestRadioTechnology.IsNotNullAndInContext()
                    || (LatestRadioTechnology.IsNotNullAndInContext()
                        && LatestRadioTechnology.Value != RadioTechnologyIdentity.Gsm))
                {
                    // Needs a non-null serving cell with a BCCH ARFCN of at most 1023. A null
                    // serving cell or a larger number leaves the value unchanged.
                    if ((msg.ServingCell != null) && (msg.ServingCell.BcchArfcn <= 1023))
                    {
                        this.SetValue(RadioTechnologyIdentity.Gsm);
                    }
                }
            }
        }

        private void OnHiSiliconUeTdsBasicInfo(HiSiliconUeTdsBasicInfo msg)
        {
            // A decoded message whose CellUarfcn equals 65535 is ignored, and the value stays as
            // it was.
            if (msg.TryDecodeMessage() && msg.TdsBasicInfo.CellUarfcn != 65535)
            {
                // For example, RatState Lte yields Lte. A RatState outside the four table keys
                // sets None instead of leaving the value unchanged.
                if (!RadioAccessTechnologyLookupTable.TryGetValue(msg.TdsBasicInfo.RatState,
                    out RadioTechnologyIdentity value))
                {
                    this.SetValue(RadioTechnologyIdentity.None);
                    return;
                }

                this.SetValue(value);
            }
        }

        private void OnHiSiliconLteRrcServingCellInformation(HiSiliconLteRrcServingCellInformation msg)
        {
            if (!msg.TryDecodeMessage()) 
                return;

            // The confirmation variant passes its contents to the same helper, so both apply one
            // rule.
            this.OnServingCellContents(msg.Contents);
        }
        
        private void OnHiSiliconLteRrcServingCellInformationConfirmation(HiSiliconLteRrcServingCellInformationConfirmation msg)
        {
            if (!msg.TryDecodeMessage()) 
                return;

            this.OnServingCellContents(msg.Contents);
        }

        private void OnHiSiliconLteRrcServingCellInformationCa(HiSiliconLteRrcServingCellInformationCa msg)
        {
            if(!msg.TryDecodeMessage()) 
                return;

            // Same rule as OnServingCellContents, applied to the carrier-aggregation message's own
            // contents: only a valid downlink EARFCN sets Lte.
            if (!msg.Contents.DownlinkEarfcn.IsValid) 
                return;

            this.SetValue(RadioTechnologyIdentity.Lte);
        }
        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (!msg.TryDecodeMessage()) 
                return;

            // Any successfully decoded measurement message sets Tdscdma without looking at its
            // fields.
            this.SetValue(RadioTechnologyIdentity.Tdscdma);
        }

        private void OnServingCellContents(IeLteRrcServingCellInformationContents contents)
        {
            // An invalid downlink EARFCN leaves the value untouched rather than clearing it.
            if (contents.DownlinkEarfcn.IsValid)
            {
                this.SetValue(RadioTechnologyIdentity.Lte);
            }
        }

        private void OnHiSiliconLteRrcProtocolStateVersion1(HiSiliconLteRrcProtocolStateVersion1 msg)
        {            
            if (!msg.TryDecodeMessage()) 
                return;

            // Version 1, version 2 and the version 2 confirmation all pass their RrcProtocolState
            // to OnRrcState.
            this.OnRrcState(msg.RrcProtocolState);
        }

        private void OnHiSiliconLteRrcProtocolStateVersion2(HiSiliconLteRrcProtocolStateVersion2 msg)
        {            
            if (!msg.TryDecodeMessage()) 
                return;
            
            this.OnRrcState(msg.RrcProtocolState);
        }
        
        private void OnHiSiliconLteRrcProtocolStateVersion2Confirmation(HiSiliconLteRrcProtocolStateVersion2Confirmation msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.OnRrcState(msg.RrcProtocolState);
            }
        }

        private void OnHiSiliconGuRrcStateInd(HiSiliconGuRrcStateInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The enum is compared as an integer, so any state numbered 0 through 8 inclusive
                // sets Wcdma and any other number leaves the value unchanged.
                if ((int)msg.RrcState >= 0 && (int)msg.RrcState <= 8)
                {
                    this.SetValue(RadioTechnologyIdentity.Wcdma);
                }
            }
        }

        private void OnRrcState(Decoder.Messages.HiSilicon.RrcStatus rrcState)
        {
            // Only None and RrcIdle set Lte. Every other RRC status falls through the switch
            // without a call and keeps the previous value.
            switch (rrcState)
            {
                case Decoder.Messages.HiSilicon.RrcStatus.None:
                    this.SetValue(RadioTechnologyIdentity.Lte);
                    break;
                case Decoder.Messages.HiSilicon.RrcStatus.RrcIdle:
                    this.SetValue(RadioTechnologyIdentity.Lte);
                    break;
            }
        }
    }
}
