/*
 * Derives the TD-SCDMA HS-DSCH downlink modulation type from decoded Qualcomm downlink DPCH
 * configuration messages. Only the first timeslot entry of an OptionalVersion1 payload is read.
 * Its modulation is mapped to a shared modulation value, which is reported only when it changes. A
 * decoded message without that payload, or with no timeslots, produces an out-of-context marker
 * instead.
 */
using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{

    using IdentityRepository;

    using Composer;
    using Decoder.Messages.Qualcomm;
    using Decoder.Framework.MessageIdentification;
    using InformationElement;

    [ComposerDependency (MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHsDschModulationTypeComposer : NORRIRA.Refinement.Shared.TdscdmaHsDschModulationTypeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice (new IComposerTask[]
                              {
                                  ComposerTaskBuilder.Receive<QualcommTdscdmaL1DpchDlConfiguration>
                                      (
                                          msg => msg.IsMessage (MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration),
                                          OnQualcommTdscdmaL1DpchDlConfiguration
                                      ),
                                      BaseComposerTask
                                  });
        }
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsDschModulationTypeComposer();
        }

        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalVersion1 != null )
                {
                    if (msg.OptionalVersion1.numTs > 0)
                    {
                        // QPSK is the fallback when the first timeslot's modulation matches none
                        // of the listed cases.
                        var type = TdscdmaHsDschModulationTypeValue.QPSK;
                        // As coded, QPSK maps to QPSK, while both B8PSK and QAM16 map to QAM16.
                        if (msg.OptionalVersion1.DlDpchTsInfo[0].modulationtype == modulationtype.QPSK) 
                            type = TdscdmaHsDschModulationTypeValue.QPSK;
                        else if (msg.OptionalVersion1.DlDpchTsInfo[0].modulationtype == modulationtype.B8PSK) 
                            type = TdscdmaHsDschModulationTypeValue.QAM16;
                        else if (msg.OptionalVersion1.DlDpchTsInfo[0].modulationtype == modulationtype.QAM16)
                            type = TdscdmaHsDschModulationTypeValue.QAM16;

                        CreateTdscdmaHsDschModulationDownlinkTypeIfChanged(msg.UtcTime, type);
                        // Returning here skips the out-of-context call below, which is reached
                        // only when no type could be read.
                        return;
                    }
                }
                // Not reached for messages that fail to decode, so those produce no output at all.
                CreateTdscdmaHsDschModulationDownlinkTypeOutOfContext(msg.UtcTime);    
            }
        }

    }
}
