/*
 * Records the hardware-clock time of day carried by HiSilicon L2 MAC RxL3Ra indication messages.
 * It uses the same decode, convert and fold steps as the preamble and completion composers. One
 * choice joins the receive step filtered on that identity with the inherited shared task, and each
 * accepted message leads to a Create call stamped with its UTC time.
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
    [ComposerDependency(MessageIdentity.HiSiliconLteL2HoMacRxL3Ra)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsMacRandomAccessTimeComposer : Shared.EpsMacRandomAccessTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacRxL3RaInd>(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteL2HoMacRxL3Ra);
                },
                this.OnHiSiliconL2HoMacRxL3RaInd),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacRandomAccessTimeComposer();
        }

        private void OnHiSiliconL2HoMacRxL3RaInd(HiSiliconL2HoMacRxL3RaInd msg)
        {
            // Unless the message decodes and its hardware timestamp is present, no duration is
            // created.
            if (msg.TryDecodeMessage() && msg.HardwareTimestamp != null)
            {
                double hardwareTime = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);
                // The modulo leaves only the offset within one day; with a day of 86,400,000 ms, a
                // converted 86,400,250 ms becomes 250 ms.
                Duration time = new Duration(hardwareTime % NORRIRA.Business.TimeConstants.MillisecondsPerDay, DataModel.Unit.Milliseconds);

                this.Create(msg.UtcTime, time);
            }
        }
    }
}
