/*
 * Reads the Ptmsi bytes from HiSilicon GU MM state indications and converts them to an int. It
 * passes that value with the message time to the inherited CreatePtmsiIfChanged, and keeps the
 * inherited base task as the other branch of the choice.
 */
using System; 
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
    [ComposerDependency(MessageIdentity.GuMmStateDtIndication)]
    public class PtmsiComposer : Shared.PtmsiComposer
    {
        #region Overrides of BaseComposer

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GuMmStateDtIndication),
                                             (HiSiliconGuMmStateInd msg) => OnHiSiliconGuMmStateInd(msg)),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new PtmsiComposer();
        }

        private void OnHiSiliconGuMmStateInd(HiSiliconGuMmStateInd msg)
        {
            // A decoded message whose Ptmsi is null is skipped.
            if (msg.TryDecodeMessage() && msg.Ptmsi != null)
            {
                // BitConverter reads the first four bytes in the machine's byte order, so on a
                // little-endian host bytes 01 02 03 04 give 0x04030201.
                int ptmsi = BitConverter.ToInt32(msg.Ptmsi.ToArray(), 0);
                base.CreatePtmsiIfChanged(msg.UtcTime, ptmsi);
            }
        }

        #endregion
    }
}
