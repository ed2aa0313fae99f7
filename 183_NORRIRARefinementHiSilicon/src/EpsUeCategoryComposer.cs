/*
 * Derives the EPS UE category from HiSilicon UE capability confirmations in two message versions
 * and offers both handlers beside the inherited shared task. Each handler decodes its message and
 * reads the category from where that version keeps it. It forwards the category with the message
 * time to CreateIfChanged only when the value lies in 1 to 15.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeCapabilityVersion1Confirmation)]
    [ComposerDependency(MessageIdentity.HiSiliconUeCapabilityVersion2Confirmation)]
    public class EpsUeCategoryComposer : Shared.EpsUeCategoryComposer
    {
        protected override IComposerTask OnActivate()
        {
            // SharedComposerTask comes first here, followed by the version 1 and version 2 receive
            // tasks.
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconUeCapabilityVersion1Confirmation),
                (HiSiliconUeCapabilityVersion1Confirmation msg) => OnUeCapabilityVersion1Confirmation(msg)),
            ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconUeCapabilityVersion2Confirmation), (HiSiliconUeCapabilityVersion2Confirmation Msg) => OnUeCapabilityVersion2Confirmation(Msg)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsUeCategoryComposer();
        }

        private void OnUeCapabilityVersion1Confirmation(HiSiliconUeCapabilityVersion1Confirmation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The accepted range is 1 to 15 inclusive: a category of 0 or 16 is dropped
                // without any call, while 4 is passed on.
                const byte min = 1;
                const byte max = 15;

                byte ueCategory = msg.UeCategory;
                if (ueCategory >= min && ueCategory <= max)
                {
                    CreateIfChanged(msg.UtcTime, ueCategory);
                }
            }
        }

        private void OnUeCapabilityVersion2Confirmation(HiSiliconUeCapabilityVersion2Confirmation msg)
        {
            if (msg.TryDecodeMessage())
            {
                byte ueCategory = msg.UeRadioCapabilityInformation.UeCategory;
                // This is the same 1 to 15 range as version 1, written with exclusive bounds, but
                // version 2 reads the category from the nested radio capability information.
                if (ueCategory > 0 && ueCategory < 16)
                {
                    CreateIfChanged(msg.UtcTime, ueCategory);
                }
            }
        }
    }
}
