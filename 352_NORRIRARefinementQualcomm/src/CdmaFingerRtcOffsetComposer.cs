/*
 * Turns each decoded EV-DO finger message into a list of per-finger RTC offsets for the inherited
 * composer. OnActivate routes messages with the finger identity to the handler and keeps the
 * inherited task in the choice. The handler needs a valid latest radio technology equal to
 * (RadioTechnology)0x100 and a successful decode.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System.Collections.Generic;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
    public class CdmaFingerRtcOffsetComposer : Shared.CdmaFingerRtcOffsetComposer
    {
        public CdmaFingerRtcOffsetComposer()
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
            return new CdmaFingerRtcOffsetComposer();
        }

        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            // If any of the three conditions fails, nothing is emitted at all, not even an
            // out-of-context value; decoding is tried only after both technology checks pass.
            if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(
                     this.LatestRadioTechnology)
                   && (this.LatestRadioTechnology.Value == (RadioTechnology)0x100)
                   && msg.TryDecodeMessage()))
            {
                return;
            }

            var rtcOffsetList = new List<double>();

            // Only fingers carrying OptionalVALID contribute, and their RTC_Offset_x8 is added
            // unchanged as a double.
            foreach (IeQualcommEvDoFingerInfo fingerInfo in msg.FingerData)
            {
                if (fingerInfo.OptionalVALID != null)
                {
                    rtcOffsetList.Add(fingerInfo.OptionalVALID.RTC_Offset_x8);
                }

            }

            // A decoded message with no valid finger yields an out-of-context value at the message
            // time instead of an empty list.
            if (rtcOffsetList.Count > 0)
            {
                this.Create(msg.UtcTime, rtcOffsetList);
            }
            else 
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
