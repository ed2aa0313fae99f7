/*
 * Records a time of day, taken from the hardware clock, for each HiSilicon L2 MAC random access
 * succeed message that passes the identity filter. OnActivate pairs a receive step filtered on the
 * HiSilikconLteL2RadomAccessStatus identity with the inherited shared task. The handler decodes
 * the message, converts its hardware timestamp to milliseconds, folds the result into one day and
 * passes it to Create together with the message's UTC time.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.HiSilicon.RandomAccess
{
    [ComposerDependency(MessageIdentity.HiSilikconLteL2RadomAccessStatus)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsMacRandomAccessCompletionTimeComposer : Shared.EpsMacRandomAccessCompletionTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacRandomAccessSucceed>(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSilikconLteL2RadomAccessStatus);
                },
                this.OnHiSiliconL2HoMacRandomAccessSucceed),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacRandomAccessCompletionTimeComposer();
        }

        private void OnHiSiliconL2HoMacRandomAccessSucceed(HiSiliconL2HoMacRandomAccessSucceed msg)
        {
            // Messages that fail to decode or lack a hardware timestamp produce nothing; the null
            // check also guards the .Value read below.
            if (msg.TryDecodeMessage() && msg.HardwareTimestamp != null)
            {
                double hardwareTime = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);
                // Taking the remainder by a day's milliseconds keeps only the time within the day:
                // with 86,400,000 ms per day, a converted 90,000,000 ms becomes 3,600,000 ms,
                // which is one hour.
                Duration time = new Duration(hardwareTime % NORRIRA.Business.TimeConstants.MillisecondsPerDay, DataModel.Unit.Milliseconds);

                this.Create(msg.UtcTime, time);
            }
        }
    }
}
