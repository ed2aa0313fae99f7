/*
 * Publishes the EV-DO sector subnet mask from Qualcomm sector messages, but only while the latest
 * radio technology is valid and is CDMA or LTE. Each failed condition (unknown technology, another
 * technology, or a mask outside 0 to 128) marks the value out of context. Messages that cannot be
 * decoded leave it unchanged. OnActivate offers the sector receive plus the inherited base task.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.LowLevelData;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoSector)]
	public class CdmaSubnetMaskComposer : Shared.CdmaSubnetMaskComposer
	{
        #region "Member Variables"

        /// <summary>
        /// Inclusive bounds for an accepted mask length, checked in OnQualcomm1xEvdoSector.
        /// </summary>
        private byte minValueSubnetmask = 0;
        private byte maxValueSubnetmask = 128;

        #endregion
        protected override IComposerTask  OnActivate()
        {
            var tasklist = new[]
                {
                    (ComposerTaskBuilder.Receive<Qualcomm1xEvdoSector>(
                        delegate(IIdentifiable msg)
                        {
                            return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoSector);
                        },
                        OnQualcomm1xEvdoSector
                    )),
                    BaseComposerTask
                };
            return ComposerTaskBuilder.Choice(tasklist);
        }

        /// <summary>
        /// LatestRadioTechnology is checked with IsNotNullAndIsValid, not the in-context test the
        /// other composers use. With CDMA as the technology, a mask of 24 is published and 130 goes
        /// out of context. With any other technology every decoded sector message clears the value.
        /// </summary>
        private void OnQualcomm1xEvdoSector(Qualcomm1xEvdoSector msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology))
                {
                    if (LatestRadioTechnology.Value == RadioTechnology.CDMA || LatestRadioTechnology.Value == RadioTechnology.LTE)
                    {
                        if (msg.SubnetMask >= minValueSubnetmask && msg.SubnetMask <= maxValueSubnetmask)
                        {
                            CreateIfChanged(msg.UtcTime, msg.SubnetMask);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }


        /// <summary>
        /// Supplies a fresh instance of this composer type.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return (new CdmaSubnetMaskComposer());
        }
        
	}
}
