/*
 * Emits contention resolution timer status values from HiSilicon content timer information
 * messages. The choice lists the inherited shared task first and the filtered receive step second,
 * the reverse of the order used by the sibling composers. The handler decodes the message and,
 * when the timer block is present, casts its raw status directly to the information element's
 * status value type before handing it to CreateIfChanged.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.RandomAccess
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtContentTimerInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsRachContentionResolutionTimerStatusComposer : Shared.EpsRachContentionResolutionTimerStatusComposer
    {
        /// <summary>
        /// OnCreateDefault calls this explicit parameterless constructor to make fresh instances.
        /// </summary>
        public EpsRachContentionResolutionTimerStatusComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
            this.SharedComposerTask,
            ComposerTaskBuilder.Receive<HiSiliconLteUeContentTimerInformation>(
                delegate(DataModel.IIdentifiable msg)
                {
                    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtContentTimerInformation);
                },
                this.OnHiSiliconLteUeContentTimerInformation));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRachContentionResolutionTimerStatusComposer();
        }

        private void OnHiSiliconLteUeContentTimerInformation(HiSiliconLteUeContentTimerInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ContentTimerInformation != null)
                {
                    // The explicit cast converts the status by its value, with no lookup table and
                    // no range check in between.
                    this.CreateIfChanged(msg.UtcTime, (NORRIRA.InformationElement.EpsRachContentionResolutionTimerStatusValue)msg.ContentTimerInformation.TimerStatus);
                }
            }
        }
    }
}
