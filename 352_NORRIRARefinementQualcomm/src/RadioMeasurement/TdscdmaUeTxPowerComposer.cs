/*
 * Produces UE transmit power from each decoded firmware uplink report. It scales the raw
 * TxOutputPower and hands a TdscdmaUeTxPower in dBm to the inherited Create with the message time.
 * OnActivate combines this handler with BaseComposerTask.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.QualcommTdscdmaTfwUplinkReport)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommTdscdma)]
    public class TdscdmaUeTxPowerComposer : Shared.TdscdmaUeTxPowerComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaTfwUplinkReport>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaTfwUplinkReport), OnQualcommTdscdmaTfwUplinkReport),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaUeTxPowerComposer();
        }

        private void OnQualcommTdscdmaTfwUplinkReport(QualcommTdscdmaTfwUplinkReport msg)
        {
            // Undecodable reports are skipped. Every decoded report yields a value, with no range
            // check.
            if (!msg.TryDecodeMessage())
                return;
            // The raw value is divided by 16.0. For example, 200 becomes 12.5 dBm and -32 becomes
            // -2 dBm.
            Create(msg.UtcTime, new TdscdmaUeTxPower(msg.TxOutputPower / 16.0, Unit.DBM));
        }
    }
}
