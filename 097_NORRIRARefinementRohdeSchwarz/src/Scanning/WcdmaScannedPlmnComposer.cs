/*
 * Adds handling for decoded Rohde & Schwarz WCDMA measurement results to the shared scanned-PLMN
 * task. Each P-CPICH entry that carries an extended scrambling code is keyed by the message UARFCN
 * and that scrambling code. Entries with BCH cell identification update the country code, network
 * code and cell identity for that key, and entries without it clear the key. Entries lacking an
 * extended scrambling code have no key and are skipped.
 */
using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Scanning;

namespace NORRIRA.Refinement.RohdeSchwarz.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.RohdeSchwarzWcdmaScannedPlmnComposer)]
    [ComposerDependencyAttribute(MessageIdentity.RohdeSchwarzWcdmaMeasurementResult)]
    public class WcdmaScannedPlmnComposer : NORRIRA.Refinement.Shared.Scanning.WcdmaScannedPlmnComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice accepts either whatever the base class's shared task handles or this vendor's
            // measurement result, so the inherited behaviour keeps working alongside the new
            // message.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzWcdmaMeasurementResult>(
                    msg => msg.IsMessage(MessageIdentity.RohdeSchwarzWcdmaMeasurementResult),
                    OnWcdmaScanMeasurementResult));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance rather than this one, so the copy starts without any state
            // this object has built up.
            return new WcdmaScannedPlmnComposer();
        }

        private void OnWcdmaScanMeasurementResult(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzWcdmaMeasurementResult msg)
        {
            // A message that fails to decode is dropped whole, with no update or clear for any of
            // its entries.
            if (msg.TryDecodeMessage())
            {
                foreach (PCPichCir pCPichCir in msg.PCPichCirValues)
                {
                    BchCellIdentification optionalBchCellIdentification = pCPichCir.OptionalBchCellIdentification;
                    ExtendedScramblingCode optionalExtendedScramblingCode = pCPichCir.OptionalExtendedScramblingCode;
                    bool flag = optionalExtendedScramblingCode != null;
                    // An entry without an extended scrambling code is skipped silently, because
                    // there is no scrambling code to build the key from.
                    if (flag)
                    {
                        NORRIRA.Business.Uarfcn uarfcn = msg.Uarfcn;
                        // The decoded code is cast to short before wrapping, and the constant true
                        // is passed through unchanged.
                        NORRIRA.Business.ScramblingCode scramblingCode = new NORRIRA.Business.ScramblingCode((short)optionalExtendedScramblingCode.ScramblingCode, true);
                        bool flag2 = optionalBchCellIdentification != null;
                        if (flag2)
                        {
                            NORRIRA.Business.MobileCountryCode mobileCountryCode = optionalBchCellIdentification.MobileCountryCode;
                            NORRIRA.Business.MobileNetworkCode mobileNetworkCode = optionalBchCellIdentification.MobileNetworkCode;
                            NORRIRA.Business.RrcCellIdentity cellIdentity = optionalBchCellIdentification.CellIdentity;
                            Update(uarfcn, scramblingCode, mobileCountryCode, mobileNetworkCode, cellIdentity);
                        }
                        else
                        {
                            // Decoded entries with a scrambling code but no BCH identification
                            // still reach the base class, which clears the identity held for that
                            // UARFCN and scrambling code.
                            Clear(uarfcn, scramblingCode);
                        }
                    }
                }
            }
        }
    }
}
