/*
 * Collects the RPC cell index of every finger that carries OptionalVALID data in a 1x/EvDO finger
 * Ver2 message and emits the list, provided the message decodes and LatestRadioTechnology is valid
 * and Edvo. When no finger contributes an index, CreateOutOfContext is called instead.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependencyAttribute(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
	public class EvdoFingerRpcCellIndexComposer : NORRIRA.Refinement.Shared.EvdoFingerRpcCellIndexComposer
	{
		public EvdoFingerRpcCellIndexComposer()
		{ }

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>((msg) => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2), OnQualcomm1xEvdoFingerVer2),
				BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoFingerRpcCellIndexComposer();
		}

	    private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid())
            {
                if ((int)this.LatestRadioTechnology.Value == (int)NORRIRA.IdentityRepository.RadioTechnology.Edvo)
                {
                    List<byte> rcells = new List<byte>();
                    byte numFingers = msg.NumFingers;
                    // Only the first NumFingers entries of FingerData are read, so FingerData must
                    // hold at least that many; the byte count caps the loop at 255.
                    for (int fingerIndex = 0; fingerIndex < numFingers; ++fingerIndex)
                    {
                        IeQualcommEvDoFingerInfo fInf = msg.FingerData[fingerIndex];

                        // Fingers without OptionalVALID are skipped and duplicate indexes are kept
                        // in finger order, so three fingers with data on fingers 0 and 2 give a
                        // two-item list.
                        if (fInf.OptionalVALID != null)
                            rcells.Add(fInf.OptionalVALID.RpcCellIndex);
                    }
                    // An empty list, including one from a NumFingers of 0, is reported as out of
                    // context rather than as an empty value.
                    if (rcells.Count > 0)
                        Create(msg.UtcTime, rcells);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
            }
	    }
	}
}
