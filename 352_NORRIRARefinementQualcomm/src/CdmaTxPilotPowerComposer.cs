using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Information element composer for Cdma tx pilot power.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPower)] // 0x6969
    public class CdmaTxPilotPowerComposer : Shared.CdmaTxPilotPowerComposer
    {
        /// <summary>
        ///  Defines the maximum legal TX power.
        /// </summary>
        private const double MaxValueTxPower = 36;

        /// <summary>
        /// Defines the minimal legal TX power.
        /// </summary>
        private const double MinValueTxPower = -127;

        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaTxPilotPowerComposer"/> class.
        /// </summary>
        public CdmaTxPilotPowerComposer()
        {
        }

        /// <summary>
        /// The default activity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPower>(
                msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPower),
                OnQualcomm1xEvdoPower));
        }

        /// <summary>
        /// Creates the default IEs.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaTxPilotPowerComposer();
        }

        /// <summary>
        /// Handles Qualcomm CDMA1x power data message.
        /// </summary>
        /// <param name="msg">
        /// The CDMA power data message.
        /// </param>
        private void OnQualcomm1xEvdoPower(Qualcomm1xEvdoPower msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Starts below the legal range, so if no entry qualifies, the check below creates an
            // out-of-context value instead of a power.
            var txPilotPower = double.MinValue;
            // The loop does not stop at a match, so the last qualifying entry wins.
            for (var i = 0; i < msg.Contents.Count; i++)
            {
                var content = msg.Contents[i];
                // Only entries with PaState 1 and a pilot power present are used.
                if (content.PaState != 1 || content.TxPilotPower == null)
                {
                    continue;
                }

                // The raw value is in 1/256 dBm: 2560 gives 10.0 dBm and -1280 gives -5.0 dBm.
                txPilotPower = content.TxPilotPower.dBm_x256 / 256d;
            }

            // The accepted range is -127 to 36 dBm inclusive. Anything outside it yields
            // out-of-context.
            if (txPilotPower < MinValueTxPower || txPilotPower > MaxValueTxPower)
            {
                CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                Create(msg.UtcTime, txPilotPower);
            }
        }
    }
}
