/*
 * Reports the EPS RACH signature from HiSilicon UE random-access info messages, building on the
 * shared signature composer. OnActivate combines SharedComposerTask with a receiver filtered on
 * HiSiliconLteDtCmdIdUeRaInfo. The handler passes RaInfo.RaPreamble and the message time to
 * CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// This type implements a <see cref="IComposer"/> responsible of
    /// consolidating the EPS Rach Signature Value.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsRachSignatureComposer : Shared.EpsRachSignatureComposer
    {
        #region Composer Structure

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask, ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg
                => msg.IsMessage(MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo),
                OnHiSiliconLteDtCmdIdUeRaInfo));
        }

        /// <summary>
        /// Returns a fresh instance of this HiSilicon subclass.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRachSignatureComposer();
        }

        #endregion

        #region HiSilicon Message Receive Handling

        /// <summary>
        /// Nothing is created when decoding fails or RaInfo is null; the preamble is passed on as
        /// received, without conversion.
        /// </summary>
        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            if (msg.TryDecodeMessage() && (msg.RaInfo != null))
            {
                CreateIfChanged(msg.UtcTime, msg.RaInfo.RaPreamble);
            }
        }

        #endregion
    }
}
