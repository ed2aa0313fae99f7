/*
 * Supplies the EPS RACH preamble step value from HiSilicon UE random-access info messages, relying
 * on the shared composer base to create results. OnActivate adds a receiver for that message next
 * to the inherited base task. Each successfully decoded message hands its RaInfo.PblPwrStep field
 * and its UTC time to CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// This type implements a <see cref="IComposer"/> responsible of
    /// consolidating the step value used in the RACH sequence.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo)]
    public class EpsRachPreambleStepComposer : Shared.EpsRachPreambleStepComposer
    {
        #region Composer Structure

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg
                    => msg.IsMessage(MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo), OnHiSiliconLteDtCmdIdUeRaInfo),
                BaseComposerTask);
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRachPreambleStepComposer();
        }

        #endregion

        #region HiSilicon Message Receive Handling

        /// <summary>
        /// Messages that fail TryDecodeMessage produce no result; the step is passed on
        /// unconverted.
        /// </summary>
        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.RaInfo.PblPwrStep);
            }
        }

        #endregion
    }
}
