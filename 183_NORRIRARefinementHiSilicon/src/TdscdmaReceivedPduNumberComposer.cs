/*
 * Derives the TD-SCDMA received PDU count from HiSilicon layer-two HSDPA information messages.
 * RecvCnt from each decoded message is passed to CreateIfChanged as an int. A decode failure calls
 * CreateOutOfContext, and all other input is left to the shared task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    using HiSilicon = NORRIRA.Decoder.Messages.HiSilicon;

    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformation)]
    public class TdscdmaReceivedPduNumberComposer : NORRIRA.Refinement.Shared.TdscdmaReceivedPduNumberComposer
    {
        /// <summary>
        /// The message filter and the dependency attribute name the same identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSilicon.HiSiliconUeTdsLTwoHsdpaInformation >(
                    (msg) => msg.IsMessage(MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformation),
                    OnHiSiliconUeTdsLTwoHsdpaInformation),

                SharedComposerTask );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaReceivedPduNumberComposer();
        }

        private void OnHiSiliconUeTdsLTwoHsdpaInformation(HiSilicon.HiSiliconUeTdsLTwoHsdpaInformation msg)
        {
            if(msg.TryDecodeMessage())
            {
                // RecvCnt is cast to int before it is handed on as the value.
                CreateIfChanged(msg.UtcTime, (int)msg.RecvCnt);
            }
            else
            {
                // A decode failure closes the current count at the message time.
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
