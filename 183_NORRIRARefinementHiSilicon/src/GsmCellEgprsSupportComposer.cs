/*
 * Turns each HiSilicon GU cell parameter indication into the shared GSM cell EGPRS-support value.
 * OnActivate adds a receiver for that message next to the base task, and the handler decodes the
 * message and reports true or false through the base class's CreateIfChanged.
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
    public class GsmCellEgprsSupportComposer : NORRIRA.Refinement.Shared.GsmCellEgprsSupportComposer
    {
        #region Defaults

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // Choice combines the HiSilicon receiver with BaseComposerTask, so the base class's
            // own handling stays part of the active task.
            return
                ComposerTaskBuilder.Choice(
                   BaseComposerTask,
                   ComposerTaskBuilder.Receive<HiSiliconGuCellParamInd>(
                      msg => msg.IsMessage(MessageIdentity.HiSiliconGuCellParamInd),
                      OnHiSiliconGuCellParamInd));
        }


        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new GsmCellEgprsSupportComposer();
        }
        #endregion

        #region User

        /// <summary>
        /// On HiSiliconGuCellParamInd.
        /// </summary>
        /// <param name="msg">The <see cref="HiSiliconGuCellParamInd"/> message.</param>
        private void OnHiSiliconGuCellParamInd(HiSiliconGuCellParamInd msg)
        {
            // A message that fails to decode produces no call at all, and so does one whose
            // EGprsSupported is neither 0 nor 1 (for example 2).
            if (msg.TryDecodeMessage())
            {
                if (msg.EGprsSupported == 1)//true
                {
                    CreateIfChanged(msg.UtcTime, true);
                    return;
                }
                else if (msg.EGprsSupported == 0)//false
                {
                    CreateIfChanged(msg.UtcTime, false);
                }
            }
        }
        #endregion
    }
}
