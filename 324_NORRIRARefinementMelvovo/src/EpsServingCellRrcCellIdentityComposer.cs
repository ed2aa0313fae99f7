using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Melvovo variant that derives the serving cell identity from MelvovoCampCellInfo messages.
    /// Any other input is handled by the base composer task.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoCampCellInfo)]
    public class EpsServingCellRrcCellIdentityComposer : Shared.EpsServingCellRrcCellIdentityComposer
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
                        OnMelvovoCampCellInfoMessage),
                    this.BaseComposerTask);
        }

        /// <summary>
        /// Create default instance of the composer.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Melvovo.EpsServingCellRrcCellIdentityComposer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRrcCellIdentityComposer();
        }

        /// <summary>
        /// Handle the decoded MelvovoCampCellInfo
        /// </summary>
        /// <param name="msg">
        /// The decoded message
        /// </param>
        private void OnMelvovoCampCellInfoMessage(MelvovoCampCellInfo msg)
        {
            // A message that fails to decode is dropped and the current value is left as it was.
            if (msg.TryDecodeMessage())
            {
                var earfcn = new Earfcn((int)msg.CampedCellInfo.DlEarfcn);
                var physicalCellId = (int)msg.CampedCellInfo.Pci;
                RrcCellIdentity cellIdentity;

                // The first nonzero of Id1, Id3 and Id5 wins, checked in that order. If all three
                // are zero the identity is invalid and no update is made.
                if (msg.CampedCellInfo.Pribenia.Id1 > 0)
                {
                    cellIdentity = new RrcCellIdentity((int)msg.CampedCellInfo.Pribenia.Id1);
                }
                else if (msg.CampedCellInfo.Pribenia.Id3 > 0)
                {
                    cellIdentity = new RrcCellIdentity((int)msg.CampedCellInfo.Pribenia.Id3);
                }
                else if (msg.CampedCellInfo.Pribenia.Id5 > 0)
                {
                    cellIdentity = new RrcCellIdentity((int)msg.CampedCellInfo.Pribenia.Id5);
                }
                else
                {
                    cellIdentity = RrcCellIdentity.InvalidValue;
                }

                // All three checks must pass or the previous value stays. LTE has 504 physical
                // cell ids (0 to 503), so a higher id rejects the whole reading.
                if (earfcn.IsValid && physicalCellId <= 503 && cellIdentity.IsValid)
                {
                    this.UpdateValue(cellIdentity, earfcn, physicalCellId);
                }
            }
        }
    }
}
