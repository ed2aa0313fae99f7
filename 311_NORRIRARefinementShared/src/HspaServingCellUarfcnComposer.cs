/*
 * Tracks the first and second carrier UARFCNs of an HSPA serving cell from decoded RRC messages
 * and from information elements. The RRC handlers only set the secondary carrier, using the
 * high-speed additional UARFCN list. The IE handlers set the first carrier from a cached serving
 * or active-set UARFCN, or clear all values. SharedComposerTask routes each incoming item to its
 * handler. State is shared through the cached UARFCN and the latest session type, so the order in
 * which items arrive decides which value is copied.
 */
namespace NORRIRA.Refinement.Shared
{
    using Business;
    using Decoder.Messages.L3;
    using InformationElement;
    using NORRIRA.InformationElement;
    using IdentityRepository;
    using Refinement.Composer;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Domain.Refinement;

    /// <summary>
    /// The eleven dependencies listed here are the same messages and information elements that
    /// SharedComposerTask receives.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [NORRIRA.Refinement.Composer.ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [NORRIRA.Refinement.Composer.ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [NORRIRA.Refinement.Composer.ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [NORRIRA.Refinement.Composer.ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [NORRIRA.Refinement.Composer.ComposerDependency(MessageIdentity.RadioBearerRelease)]
    [NORRIRA.Refinement.Composer.ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [NORRIRA.Refinement.Composer.ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [NORRIRA.Refinement.Composer.ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [NORRIRA.Refinement.Composer.ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    [NORRIRA.Refinement.Composer.ComposerDependency(InformationElementIdentity.HspaServingCellScramblingCode)]
    public abstract class HspaServingCellUarfcnComposer : NORRIRA.InformationElement.HspaServingCellUarfcnComposer
    {
        /// <summary>
        /// A choice of eleven receivers, each matched by message or IE identity and passed to its
        /// private handler; derived composers reach the handlers only through this task.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RrcConnectionSetup>(msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup), OnRrcConnectionSetup),
                    ComposerTaskBuilder.Receive<RadioBearerSetup>(msg => msg.IsMessage(MessageIdentity.RadioBearerSetup), OnRadioBearerSetup),
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration), OnRadioBearerReconfiguration),
                    ComposerTaskBuilder.Receive<RadioBearerRelease>(msg => msg.IsMessage(MessageIdentity.RadioBearerRelease), OnRadioBearerRelease),
                    ComposerTaskBuilder.Receive<CellUpdateConfirm>(msg => msg.IsMessage(MessageIdentity.CellUpdateConfirm), OnCellUpdateConfirm),
                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration), OnPhysicalChannelReconfiguration),
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration), OnTransportChannelReconfiguration),
                    ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode), OnWcdmaServingOrActiveSetUarfcnScramblingCode),
                    ComposerTaskBuilder.Receive<HspaServingCellScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.HspaServingCellScramblingCode), OnHspaServingCellScramblingCode),
                    ComposerTaskBuilder.Receive<HspaSessionType>(ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                    );
            }
        }

        protected HspaServingCellUarfcnComposer()
        {
            // Starts invalid so that a session type or scrambling code arriving before any WCDMA
            // serving IE copies InvalidValue, not an unset value, into FirstCarrierUarfn.
            this.servingOrActiveUarfn = Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Set on every HspaSessionType IE, in context or not, and checked later when a WCDMA
        /// serving IE arrives.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType { get; private set; }

        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            // A message that fails to decode leaves SecondaryCarrierUarfn unchanged, while one
            // that decodes with no additional UARFCNs clears it.
            if (msg.TryDecodeMessage())
            {
                this.HandleHighSpeedAdditionalUarfcns(ExtendsRrcConnectionSetup.GetHighSpeedAdditionalUarfcns(msg));
            }
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.HandleHighSpeedAdditionalUarfcns(ExtendsRrcRadioBearerSetup.GetHighSpeedAdditionalUarfcns(msg));
            }
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.HandleHighSpeedAdditionalUarfcns(ExtendsRrcRadioBearerReconfiguration.GetHighSpeedAdditionalUarfcns(msg));
            }
        }

        private void OnRadioBearerRelease(RadioBearerRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.HandleHighSpeedAdditionalUarfcns(ExtendsRrcRadioBearerRelease.GetHighSpeedAdditionalUarfcns(msg));
            }
        }

        /// <summary>
        /// Uses an early return but behaves the same as the four handlers above.
        /// </summary>
        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            this.HandleHighSpeedAdditionalUarfcns(ExtendsRrcPhysicalChannelReconfiguration.GetHighSpeedAdditionalUarfcns(msg));
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            this.HandleHighSpeedAdditionalUarfcns(ExtendsRrcTransportChannelReconfiguration.GetHighSpeedAdditionalUarfcns(msg));
        }

        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            this.HandleHighSpeedAdditionalUarfcns(ExtendsRrcCellUpdateConfirm.GetHighSpeedAdditionalUarfcns(msg));
        }

        /// <summary>
        /// Only the first list entry is examined. For example, [(SecondaryServingHsdpaCells, X),
        /// ...] sets the secondary carrier to X, while [(another type, Y)] keeps the current value.
        /// </summary>
        private void HandleHighSpeedAdditionalUarfcns(IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> additionalUarfcns)
        {
            // A null or empty list counts as the network having removed the secondary carrier.
            if (additionalUarfcns == null || !additionalUarfcns.Any())
            {
                this.SecondaryCarrierUarfn = Uarfcn.InvalidValue;
                return;
            }
            Tuple<ConfigurationType, Uarfcn> firstAdditonalUarfn = additionalUarfcns[0];
            // When the first entry has any other configuration type, nothing is assigned, so the
            // previous secondary carrier stays.
            if (firstAdditonalUarfn.Item1 == ConfigurationType.SecondaryServingHsdpaCells)
            {
                this.SecondaryCarrierUarfn = firstAdditonalUarfn.Item2;
            }
        }

        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // The value is always cached, even when it is out of context (as InvalidValue), so a
            // later session type or scrambling code IE copies the current value.
            this.servingOrActiveUarfn = ie.InContext ? ie.RetrieveFirstValidUarfcn() : Uarfcn.InvalidValue;

            // The first carrier follows the cache at once only when the stored session type passes
            // IsNotNullAndInContext. Before any session type arrives, the value is just held for a
            // later copy.
            if (this.LatestHspaSessionType.IsNotNullAndInContext())
            {
                this.FirstCarrierUarfn = this.servingOrActiveUarfn;
            }
        }

        private void OnHspaServingCellScramblingCode(HspaServingCellScramblingCode ie)
        {
            if (ie.InContext)
            {
                // Copies whatever was last cached, which is InvalidValue if no in-context WCDMA
                // serving IE has arrived yet.
                this.FirstCarrierUarfn = this.servingOrActiveUarfn;
            }
            else
            {
                // A scrambling code that goes out of context drops both carrier values, not only
                // the first one.
                this.ClearAllUarfns();
            }
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // Stored before the context check, so an out-of-context session type also stops later
            // WCDMA IEs from updating FirstCarrierUarfn.
            this.LatestHspaSessionType = ie;
            if (ie.InContext)
            {
                // Together with the check at 132, this makes the first carrier end up the same
                // whichever of the session type and the WCDMA serving IE arrives first.
                this.FirstCarrierUarfn = this.servingOrActiveUarfn;
            }
            else
            {
                this.ClearAllUarfns();
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect clears the carriers without reading the IE. servingOrActiveUarfn and
            // LatestHspaSessionType are not reset here.
            this.ClearAllUarfns();
        }

        /// <summary>
        /// The most recent serving or active-set UARFCN. It is only ever copied into
        /// FirstCarrierUarfn and is never exposed on its own.
        /// </summary>
        private Uarfcn servingOrActiveUarfn;
    }
}
