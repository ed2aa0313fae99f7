/*
 * Extracts the MME code from the two HiSilicon NAS GUTI reports, the version 2 info message and
 * the version 2 confirmation. OnActivate joins one handler per message identity with the inherited
 * BaseComposerTask in a single choice. Both handlers apply the same guard and then pass the
 * message UTC time and the MmeCode of the reported GUTI to the inherited CreateIfChanged. The
 * composer keeps no state of its own, so either report kind can arrive first.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Refines HiSilicon data into EpsMmeCode business object
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconNasGutiInfoVersion2Confirmation)]
    [ComposerDependency(MessageIdentity.HiSiliconNasGutiVersion2Info)]
    public class EpsMmeCodeComposer : Shared.EpsMmeCodeComposer
    {
        /// <summary>
        /// Takes care of activation of EpsMmeCodeComposer
        /// </summary>
        /// <returns>OnActivate created IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconNasGutiVersion2Info>(msg => msg.IsMessage(MessageIdentity.HiSiliconNasGutiVersion2Info),
                    OnHiSiliconNasGutiVersion2Info),
                ComposerTaskBuilder.Receive<HiSiliconNasGutiInfoVersion2Confirmation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconNasGutiInfoVersion2Confirmation),
                    OnHiSiliconNasGutiInfoVersion2Confirmation),
                BaseComposerTask);
        }

        /// <summary>
        /// Creates default instance of EpsMmeCodeComposer.
        /// </summary>
        /// <returns>Default EpsMmeCodeComposer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMmeCodeComposer();
        }

        /// <summary>
        /// Refines HiSiliconNasGutiVersion2Info
        /// </summary>
        /// <param name="msg">HiSiliconNasGutiVersion2Info</param>
        private void OnHiSiliconNasGutiVersion2Info(HiSiliconNasGutiVersion2Info msg)
        {
            // A report that fails to decode, or that carries no GUTI, is dropped without any
            // output. Checking for null first keeps the MmeCode read below from touching a missing
            // UeNasGuti.
            if (!msg.TryDecodeMessage() || msg.UeNasGuti == null)
            {
                return;
            }
            CreateIfChanged(msg.UtcTime, msg.UeNasGuti.MmeCode);
        }

        /// <summary>
        /// Refines HiSiliconNasGutiInfoVersion2Confirmation
        /// </summary>
        /// <param name="msg">HiSiliconNasGutiInfoVersion2Confirmation</param>
        private void OnHiSiliconNasGutiInfoVersion2Confirmation(HiSiliconNasGutiInfoVersion2Confirmation msg)
        {
            if (!msg.TryDecodeMessage() || msg.UeNasGuti == null)
            {
                return;
            }
            // This is the same path as the info handler, so values from both message kinds reach
            // one CreateIfChanged call.
            CreateIfChanged(msg.UtcTime, msg.UeNasGuti.MmeCode);
        }
    }
}
