using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Derives the RRC state from NAS info, but only while the camped cell's RAT is E-UTRA, as
    /// reported by MelvovoCampCellInfo.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoNasInfo)]
    [ComposerDependency(MessageIdentity.MelvovoCampCellInfo)]
    public class EpsRrcStateComposer : Shared.EpsRrcStateComposer
    {
        /// <summary>
        /// False until a MelvovoCampCellInfo with E-UTRA RAT arrives, so NAS info received before
        /// that is ignored.
        /// </summary>
        private bool lteMode;

        /// <summary>
        /// Subscribe by using the composer system (IComposer)
        /// </summary>
        /// <returns>A composer task with choice of receives.</returns>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<MelvovoNasInfo>(
                        msg => msg.IsMessage(MessageIdentity.MelvovoNasInfo),
                        this.OnMelvovoNasInfo),
                    ComposerTaskBuilder.Receive<MelvovoCampCellInfo>(
                        msg => msg.IsMessage(MessageIdentity.MelvovoCampCellInfo),
                        this.OnMelvovoCampCellInfoMessage),
                    this.SharedComposerTask);
        }

        /// <summary>
        /// Create default instance of the composer.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Melvovo.EpsRrcStateComposer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRrcStateComposer();
        }

        /// <summary>
        /// Handle the decoded MelvovoNasInfo
        /// </summary>
        /// <param name="msg">
        /// The decoded message
        /// </param>
        private void OnMelvovoNasInfo(MelvovoNasInfo msg)
        {
            if (msg.TryDecodeMessage() && this.lteMode)
            {
                // Only two outcomes exist: connected maps to ConnectedInactive, and anything else
                // maps to Idle.
                if (msg.NasInfo.RrcConnected)
                {
                    this.CreateIfChanged(msg.UtcTime, EpsRrcStateValue.ConnectedInactive);
                }
                else
                {
                    this.CreateIfChanged(msg.UtcTime, EpsRrcStateValue.Idle);
                }
            }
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
                EpsRat epsRat = msg.CampedCellInfo.Rat;
                // Camping on E-UTRA only enables NAS handling. No state is emitted until the next
                // decoded NAS info.
                if (epsRat == EpsRat.EmmRatEutran)
                {
                    this.lteMode = true;
                    return;
                }

                // Any other RAT emits an out-of-context record at the message time, and it does so
                // on every such message, even when LTE mode is already off. Clearing the flag
                // afterwards drops later NAS info until the cell is E-UTRA again.
                this.CreateOutOfContext(msg.UtcTime);
                this.lteMode = false;
            }
        }
    }
}
