/*
 * Reports, for each valid finger in a decoded EV-DO finger message, the antenna it uses, or null
 * where the finger reports diversity. The single handler runs only when the latest radio
 * technology is valid and equal to (RadioTechnology)0x100 and the message decodes; otherwise
 * nothing is emitted.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System.Collections.Generic;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class EvdoFingerAntennaSelectionComposer : Shared.EvdoFingerAntennaSelectionComposer
    {


        public EvdoFingerAntennaSelectionComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2),
                    OnQualcomm1xEvdoFingerVer2),

                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoFingerAntennaSelectionComposer();
        }

        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(
                     this.LatestRadioTechnology)
                && (this.LatestRadioTechnology.Value == (RadioTechnology)0x100)
                && msg.TryDecodeMessage())
            {
                // Without an in-context pilot PN the message is dropped silently, with no
                // out-of-context value.
                if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaFingerPilotPn))
                {
                    return;
                }

                // Entries stay in finger order and are nullable so diversity fingers keep their
                // position; for example a valid finger with diversity followed by one on antenna 1
                // gives [null, 1].
                var antennaList = new List<byte?>();

                foreach (IeQualcommEvDoFingerInfo fingerInfo in msg.FingerData)
                {
                    if (fingerInfo.OptionalVALID != null)
                    {
                        if (fingerInfo.OptionalVALID.OptionalDIVERSITY != null)
                        {
                            // If diversity we have no Antenna value, so set it to null
                            antennaList.Add(null);
                        }
                        else
                        {
                            antennaList.Add(fingerInfo.OptionalVALID.Antenna);
                        }
                    }
                }

                // Fingers without OptionalVALID are skipped, so a message with none of them
                // produces an out-of-context value rather than an empty list.
                if (antennaList.Count > 0)
                {
                    Create(msg.UtcTime, antennaList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
