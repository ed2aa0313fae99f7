/*
 * Records, as a time of day in milliseconds, the hardware timestamp of HiSilicon L2 MAC preamble
 * transmission messages. OnActivate offers a choice of two tasks: a receive step filtered on the
 * preamble identity, and the inherited shared task. The handler decodes the message, converts the
 * timestamp, folds it into one day and creates the value with the message's UTC time.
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
    [ComposerDependency(MessageIdentity.HiSiliconLteL2HoMacTxPreamble)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsMacRandomAccessPreambleTimeComposer : Shared.EpsMacRandomAccessPreambleTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacTxPreamble>(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteL2HoMacTxPreamble);
                },
                this.OnHiSiliconL2HoMacTxPreamble),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacRandomAccessPreambleTimeComposer();
        }

        private void OnHiSiliconL2HoMacTxPreamble(HiSiliconL2HoMacTxPreamble msg)
        {
            // Undecodable messages and messages without a hardware timestamp are skipped, which
            // also keeps the .Value read below from failing.
            if (msg.TryDecodeMessage() && msg.HardwareTimestamp != null)
            {
                double hardwareTime = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);
                // The remainder after dividing by a day's milliseconds drops whole days, so with
                // 86,400,000 ms per day a converted 172,800,500 ms becomes 500 ms.
                Duration time = new Duration(hardwareTime % NORRIRA.Business.TimeConstants.MillisecondsPerDay, DataModel.Unit.Milliseconds);

                this.Create(msg.UtcTime, time);
            }
        }
    }
}
