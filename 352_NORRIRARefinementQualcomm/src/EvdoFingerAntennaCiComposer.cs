/*
 * Builds a per-finger carrier-to-interference information element for both receive antennas from
 * Qualcomm EvDo finger messages. Values are reset and one element is created for every such
 * message, whether or not the checks pass. The radio technology and finger pilot PN checked here
 * are base-class properties, and the base composer's task is offered alongside this handler in the
 * choice.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
    public class EvdoFingerAntennaCiComposer : NORRIRA.Refinement.Shared.EvdoFingerAntennaCiComposer
    {

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2), OnQualcomm1xEvdoFingerVer2),
                base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoFingerAntennaCiComposer();
        }

        void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            // Clearing first keeps values from an earlier message out of this element, including
            // when later checks fail and an empty element is created.
            this.ClearValues();

            if (this.IsNotNullAndInContext(this.LatestRadioTechnology))
            { 
                // Values are added only when the radio technology value is 256.
                if ((int) this.LatestRadioTechnology.Value == 256)
                { 
                    if (msg.TryDecodeMessage())
                    {
                        if (this.IsNotNullAndInContext(this.LatestCdmaFingerPilotPn))
                        {
                            for (int i = 0; i < msg.FingerData.Count; i++)
                            {
                                var finger = msg.FingerData[i];
                                if (finger.OptionalVALID != null)
                                {
                                    if (finger.OptionalVALID.OptionalDIVERSITY != null)
                                    {
                                        // Keys are antenna 0 or 1 and the 1-based finger number.
                                        // The decibel-times-10000 field is scaled, so -123456
                                        // becomes -12.3456 dB. Fingers without valid or diversity
                                        // data are skipped and leave their number unused.
                                        this.AddValue(0, i + 1, finger.OptionalVALID.OptionalDIVERSITY.C2I_Antenna0.dB_x10000 / 10000.0f);
                                        this.AddValue(1, i + 1, finger.OptionalVALID.OptionalDIVERSITY.C2I_Antenna1.dB_x10000 / 10000.0f);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            CreateInformationElement(msg.UtcTime);
        }
    }
}
