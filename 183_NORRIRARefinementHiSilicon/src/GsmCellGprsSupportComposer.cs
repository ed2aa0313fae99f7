/*
 * Turns each HiSilicon GU cell parameter indication into the shared GSM cell GPRS-support value.
 * OnActivate adds a receiver for that message next to the base task, and the handler decodes it
 * and reports true or false through the base class's CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconGuCellParamInd)]
    public class GsmCellGprsSupportComposer : NORRIRA.Refinement.Shared.GsmCellGprsSupportComposer
    {
        #region Defaults

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // The HiSilicon receiver is an added branch beside BaseComposerTask, so the base
            // class's handling stays active.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder
                    .Receive<HiSiliconGuCellParamInd>(
                       msg => msg.IsMessage(MessageIdentity.HiSiliconGuCellParamInd),
                       OnHiSiliconGuCellParamInd));
        }


        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new GsmCellGprsSupportComposer();
        }
        #endregion

        #region User

        /// <summary>
        /// On HiSiliconGuCellParamInd.
        /// </summary>
        /// <param name="msg">The <see cref="HiSiliconGuCellParamInd"/> message.</param>
        private void OnHiSiliconGuCellParamInd(HiSiliconGuCellParamInd msg)
        {
            // Decoding failures, and GprsSupported values other than 0 and 1 (for example 5),
            // produce no call.
            if (msg.TryDecodeMessage())
            {
                if (msg.GprsSupported == 1)//true
                {
                    CreateIfChanged(msg.UtcTime, true);
                    return;
                }
                else if (msg.GprsSupported == 0)//false
                {
                    CreateIfChanged(msg.UtcTime, false);
                }
            }
        }
        #endregion
    }
}
