/*
 * Produces the serving cell RS CINR for Melvovo from MelvovoPhyStats messages, gated on the radio
 * technology. Two inputs arrive through one choice. RadioTechnology information elements only
 * overwrite a cached field, while PhyStats messages produce the value. A PhyStats message sets a
 * value only when the inherited LatestEpsServingCellIdentity is present and in context, the
 * message decodes, and the cached radio technology is valid and LTE. As a result, no output
 * appears until a RadioTechnology element has arrived.
 */
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Melvovo.RadioMeasurement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// Both dependencies matter here. Without RadioTechnology elements the LTE check never passes,
    /// so PhyStats alone produce nothing.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.MelvovoPhyStats)]
    public class EpsServingCellRsSignalToNoiseRatioComposer : Shared.EpsServingCellRsSignalToNoiseRatioComposer
    {
        /// <summary>
        /// Stays null until the first RadioTechnology element arrives, and is written only through
        /// the LatestRadioTechnology property.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Subscribe by using the composer system (IComposer)
        /// </summary>
        /// <returns>A composer task with choice of receives.</returns>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<MelvovoPhyStats>(
                        msg => msg.IsMessage(MessageIdentity.MelvovoPhyStats),
                        OnMelvovoPhyStatsMessage),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    this.BaseComposerTask);
        }

        /// <summary>
        /// Create default instance of the composer.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Melvovo.RadioMeasurement.EpsServingCellRsSignalToNoiseRatioComposer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsSignalToNoiseRatioComposer();
        }

        /// <summary>
        /// Handles the MelvovoPhyStats event
        /// </summary>
        /// <param name="msg">
        /// The MelvovoPhyStats
        /// </param>
        private void OnMelvovoPhyStatsMessage(MelvovoPhyStats msg)
        {
            // The && chain short-circuits. Decoding is skipped when no serving cell is in context,
            // and Value is never read unless IsNotNullAndIsValid has already passed.
            if (this.LatestEpsServingCellIdentity.IsNotNullAndInContext() &&
                msg.TryDecodeMessage() &&
                this.LatestRadioTechnology.IsNotNullAndIsValid() &&
                this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                // Takes the larger of the two CINR readings. For example, Cinr0 = 12.5 and Cinr1 =
                // 9.0 gives 12.5.
                double cinr = Math.Max(msg.PhyStats.Cinr0, msg.PhyStats.Cinr1);
                // SetValue runs on every qualifying message, even when the reading has not
                // changed.
                this.SetValue(new EpsRsCinr(cinr));
            }
        }

        /// <summary>
        /// Handle the RadioTechnology event
        /// </summary>
        /// <param name="ie">
        /// The RadioTechnology
        /// </param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The element is cached without checking its validity. Validity is tested only when a
            // PhyStats message arrives.
            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Plain accessor over latestRadioTechnology with no added logic.
        /// </summary>
        private RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }

            set
            {
                this.latestRadioTechnology = value;
            }
        }
    }
}
