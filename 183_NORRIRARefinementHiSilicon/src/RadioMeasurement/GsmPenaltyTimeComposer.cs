using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.RadioMeasurement;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// Converts the reselection penalty code from the chipset indication into a time value.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconReselectionParameterInd)]
    public class GsmPenaltyTimeComposer : Shared.RadioMeasurement.GsmPenaltyTimeComposer
    {
        #region IComposer members

        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // The inherited task stays available next to the receiver for the reselection
            // parameter indication.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                                              ComposerTaskBuilder.Receive<HiSiliconReselectionParameterInd>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconReselectionParameterInd),
                                                                                          OnHiSiliconReselectionParameterInd));
        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmPenaltyTimeComposer();
        }
        #endregion

        private void OnHiSiliconReselectionParameterInd(HiSiliconReselectionParameterInd msg)
        {
            // Failed decodes produce no reading.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Only raw codes up to 31 are converted. Anything larger takes the out-of-context
            // branch.
            if (msg.PenaltyTime <= 31)
            {
                // Code n maps to (n + 1) * 20. For example, 0 gives 20 and 31 gives 640.
                CreateIfChanged(msg.UtcTime, (msg.PenaltyTime + 1) * 20);
            }
            else
            {
                // Codes above 31 mark the reading out of context instead of producing a number.
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
