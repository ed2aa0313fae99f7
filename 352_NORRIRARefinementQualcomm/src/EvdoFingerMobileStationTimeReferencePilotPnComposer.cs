/*
 * For each 1x/EvDO finger Ver2 message that decodes while LatestRadioTechnology is valid and Edvo,
 * emits the MSTR pilot PN as a short, or an out-of-context marker when that field equals 65535.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependencyAttribute(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
	public class EvdoFingerMobileStationTimeReferencePilotPnComposer : NORRIRA.Refinement.Shared.EvdoFingerMobileStationTimeReferencePilotPnComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>((msg) => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2), OnQualcomm1xEvdoFingerVer2),
				BaseComposerTask);
		}
		protected override IComposer OnCreateDefault()
		{
			return new EvdoFingerMobileStationTimeReferencePilotPnComposer();
		}


	    private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
	    {
            // Both sides are cast to int before comparing, and messages under any other radio
            // technology are ignored.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && (int)this.LatestRadioTechnology.Value == (int)NORRIRA.IdentityRepository.RadioTechnology.Edvo)
	        {
	            if (msg.MSTR_PilotPN == 65535)
	            {
	                CreateOutOfContext(msg.UtcTime);
	            }
	            else
	            {
	                // Create is called on every qualifying message, with no change check in this
	                // method.
	                Create(msg.UtcTime, (short)msg.MSTR_PilotPN);
	            }
	        }
	    }
	}
}
