/*
 * Classifies the EPS RACH type from HiSilicon UE random-access info messages, building on the
 * shared RACH type composer. OnActivate pairs the inherited BaseComposerTask with a receiver for
 * HiSiliconLteDtCmdIdUeRaInfo. The handler maps the raw RaType to an EpsRachTypeValue.
 */
using System;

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
    /// consolidating the EPS Rach Type Value.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsRachTypeComposer : Shared.EpsRachTypeComposer
    {
        #region Composer Structure

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg
                    => msg.IsMessage(MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo), OnHiSiliconLteDtCmdIdUeRaInfo));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachTypeComposer();
        }

        #endregion

        #region HiSilicon Message Receive Handling

        /// <summary>
        /// Messages that fail to decode or lack RaInfo yield no result.
        /// </summary>
        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            if (msg.TryDecodeMessage() && (msg.RaInfo != null))
            {
                // RaType 0 maps to Msg1, and any other value, such as 1 or 7, maps to Random, so
                // no code is ever rejected.
                CreateIfChanged(msg.UtcTime,
                    msg.RaInfo.RaType == 0 ? EpsRachTypeValue.Msg1 : EpsRachTypeValue.Random);
            }
        }

        #endregion
    }
}
