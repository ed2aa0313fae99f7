/*
 * Extends the shared GSM PLMN composer with Rohde & Schwarz GSM measurement results. The shared
 * task keeps running alongside a receiver for these results, and every BCCH cell identification in
 * a decoded result is passed to UpdateCellGlobalIdentity.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Scanning;

namespace NORRIRA.Refinement.RohdeSchwarz.Scanning
{
    [ComposerDependency(MessageIdentity.RohdeSchwarzGsmMeasurementResult)]
    [ComposerProducerIdentity(ProducerIdentity.RohdeSchwarz)]
    public class GsmScannedPlmnComposer : Shared.Scanning.GsmScannedPlmnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<RohdeSchwarzGsmMeasurementResult>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzGsmMeasurementResult), this.OnGsmScanMeasurementResult));
        }

        /// <inheritdoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmScannedPlmnComposer();
        }

        /// <summary>
        /// Results that fail to decode contribute nothing.
        /// </summary>
        private void OnGsmScanMeasurementResult(RohdeSchwarzGsmMeasurementResult msg)
        {
            if(msg.TryDecodeMessage())
            {
                // Each entry yields a global cell identity from its country code, network code,
                // location area code and cell identity, reported together with the entry's ARFCN.
                foreach (var rs in msg.BcchCellIdentificationResults)
                {
                    var arfcn = rs.GsmArfcn;
                    var galsaren = rs.MobileCountryCode;
                    var mnc = rs.MobileNetworkCode;
                    var lac = rs.LocationAreaCode;
                    var cid = rs.GsmCellIdentity;
                    var cgid = new GsmCellGlobalIdentity(galsaren, mnc, lac, cid);

                    this.UpdateCellGlobalIdentity(cgid, arfcn);
                }
            }
        }
    }
}
