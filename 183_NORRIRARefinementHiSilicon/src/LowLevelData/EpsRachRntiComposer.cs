/*
 * Reports the EPS RACH RNTI value from HiSilicon LTE uplink random-access information messages,
 * building on the shared RACH RNTI composer. OnActivate combines the inherited SharedComposerTask
 * with a receiver for that message. The handler forwards the decoded RaRntiValue to
 * CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// This type implements a <see cref="IComposer"/> responsible of
    /// consolidating the EPS RACH RNTI value.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteUlRandomAccessInformation)]
    public class EpsRachRntiComposer : Shared.EpsRachRntiComposer
    {
        #region Composer Structure

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteUlRandomAccessInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteUlRandomAccessInformation),
                    OnHiSiliconLteUlRandomAccessInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachRntiComposer();
        }

        #endregion

        #region HiSilicon Message Receive Handling

        /// <summary>
        /// Both conditions must hold. Because &amp;&amp; short-circuits, the null test on
        /// RandomAccessInformation runs only after a successful decode, and RaRntiValue is read
        /// only when both checks pass.
        /// </summary>
        private void OnHiSiliconLteUlRandomAccessInformation(HiSiliconLteUlRandomAccessInformation msg)
        {
            if (msg.TryDecodeMessage() && (msg.RandomAccessInformation != null))
            {
                // The value is cast to int and passed along with the message's UTC time.
                CreateIfChanged(msg.UtcTime, (int)msg.RandomAccessInformation.RaRntiValue);
            }
        }

        #endregion
    }
}
