/*
 * Produces firmware version text from HiSilicon agent UE version response version 2 messages and
 * joins that path as a choice with the inherited base task. The revision version of a decoded
 * message is formatted and handed to the inherited CreateIfChanged with the message time. Messages
 * that fail to decode produce nothing.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.General
{
    [ComposerDependency(MessageIdentity.HiSiliconAgentUeVersionResponseVersion2)]
    [ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
    public class FirmwareVersionComposer : Shared.FirmwareVersionComposer
    {
        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[2];
            // Here the inherited base task is placed before the HiSilicon receive task.
            tasks[0] = base.BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconAgentUeVersionResponseVersion2),
                (HiSiliconAgentUeVersionResponseVersion2 msg) => this.OnHiSiliconAgentUeVersionResponseVersion2Message(msg));
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new FirmwareVersionComposer();
        }

        private void OnHiSiliconAgentUeVersionResponseVersion2Message(HiSiliconAgentUeVersionResponseVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // InvariantCulture keeps the formatted text independent of the current thread
                // culture, so equal revisions give equal strings on any machine.
                base.CreateIfChanged(msg.UtcTime, msg.Contents.RevisionVersion.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
