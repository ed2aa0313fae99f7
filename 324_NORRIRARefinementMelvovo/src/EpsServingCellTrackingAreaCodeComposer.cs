using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Reports the tracking area code from MelvovoCampCellInfo, but only while the latest radio
    /// technology is LTE.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoCampCellInfo)]
    public class EpsServingCellTrackingAreaCodeComposer : Shared.EpsServingCellTrackingAreaCodeComposer
    {
        /// <summary>
        /// Subscribe by using the composer system (IComposer)
        /// </summary>
        /// <returns>A composer task with choice of receives.</returns>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<MelvovoCampCellInfo>(
                        msg => msg.IsMessage(MessageIdentity.MelvovoCampCellInfo),
                        this.OnMelvovoCampCellInfoMessage),
                    this.SharedComposerTask);
        }

        /// <summary>
        /// Create default instance of the composer.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Melvovo.EpsServingCellTrackingAreaCodeComposer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellTrackingAreaCodeComposer();
        }

        /// <summary>
        /// Handle the decoded MelvovoCampCellInfo
        /// </summary>
        /// <param name="msg">
        /// The decoded message
        /// </param>
        private void OnMelvovoCampCellInfoMessage(MelvovoCampCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Uses whatever radio technology the base class last recorded when this message
                // arrives. A message received before any valid LTE technology produces no value.
                if (this.IsLte())
                {
                    // No range check is made here, so any decoded code is passed on after the cast
                    // to int.
                    this.UpdateValue((int)msg.CampedCellInfo.Tac);
                }
            }
        }

        /// <summary>
        /// Checks if it is LTE to decide whether to process the values.
        /// </summary>
        /// <returns>
        /// True if it is a LTE cell, false otherwise
        /// </returns>
        private bool IsLte()
        {
            // A null or invalid radio technology counts as not LTE.
            return this.LatestRadioTechnology.IsNotNullAndIsValid() &&
                   this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Lte;
        }
    }
}
