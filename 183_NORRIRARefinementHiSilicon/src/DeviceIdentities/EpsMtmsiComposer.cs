/*
 * Turns HiSilicon NAS GUTI info version 2 confirmations into EPS MTmsi values and merges that path
 * with the inherited shared composer task. OnActivate builds a choice from the HiSilicon receive
 * task and SharedComposerTask. The receive handler decodes each message and passes its MTmsi, with
 * the message time, to the inherited CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DeviceIdentities;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.DeviceIdentities
{
    [ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconNasGutiInfoV2Cnf)]
    public class EpsMtmsiComposer : Shared.EpsMtmsiComposer
    {
        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[2];
            // The predicate picks messages by identity, and the handler then receives them typed
            // as the version 2 confirmation.
            tasks[0] = ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconNasGutiInfoV2Cnf),
                (HiSiliconNasGutiInfoVersion2Confirmation Msg) => OnHiSiliconNasGutiInfoVersion2Confirmation(Msg));
            tasks[1] = SharedComposerTask as IComposerTask;
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMtmsiComposer();
        }


        void OnHiSiliconNasGutiInfoVersion2Confirmation(HiSiliconNasGutiInfoVersion2Confirmation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A message that fails to decode produces nothing; otherwise the MTmsi is cast to
                // long before it is passed on.
                base.CreateIfChanged(msg.UtcTime, (long)msg.UeNasGuti.MTmsi);
            }
        }
    }
}
