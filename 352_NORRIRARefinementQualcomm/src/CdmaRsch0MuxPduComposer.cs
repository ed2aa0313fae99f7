using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommRlpTxFrames)]
    public class CdmaRsch0MuxPduComposer : Shared.CdmaRsch0MuxPduComposer
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public CdmaRsch0MuxPduComposer()
        {
            
        }

        #region Activate and root branch

        /// <summary>
        /// Defines the refinement flow. This protected override is called when the observer of this function is created and activated.
        /// </summary>
        /// <returns>Returns the constructed refinement flow for this function.</returns>
        protected override IComposerTask OnActivate()
        {
            IComposerTask resultShared =
               ComposerTaskBuilder.Choice(
                   ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(
                       msg => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames),
                       this.OnQualcommRlpTxFrames),
                   this.BaseComposerTask);

            return resultShared;
        }
        /// <summary>
        /// Creates a default instance.
        /// </summary>
        /// <returns>Returns an instance of NORRIRA.Refinement.Qualcomm.CdmaRsch0MuxPduComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaRsch0MuxPduComposer();
        }

        #endregion

        #region Handling of received IEs, Observers and Predicates

        /// <summary>
        /// Update CdmaRsch0MuxPdu refiner
        /// </summary>
        /// <param name="msg">The QualcommRlpTxFrames message.</param>
        void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
        {
            if (msg.TryDecodeMessage())
            {
                int cnt = 0;
                //Examine all RLP_FRAMES. If any of them indicates PHY_CHAN R_SCH0 set CdmaRschMuxPdu to F_SCH
                for (int i = 0; i < msg.RlpFramesArray.Count; i++)
                {
                    if (msg.RlpFramesArray[i].PHY_CHAN == 2)
                    {
                        this.CreateIfChanged(msg.UtcTime, ChannelType.F_SCH);
                        cnt++;
                    }
                }
                if (cnt == 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }       
        #endregion
    }
}
