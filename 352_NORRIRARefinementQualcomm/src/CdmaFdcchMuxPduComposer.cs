/*
 * Reports a channel type for the FDCCH mux PDU from QualcommRlpRxFrames messages for the Qualcomm
 * producer. OnActivate registers one receive task filtered on that message identity, and
 * BaseComposerTask is not part of the Choice. For a decoded message, each entry of RlpFramesArray
 * leads to a CreateIfChanged call with ChannelType.SignalingChannel and the message's UtcTime. A
 * message whose array is empty is marked out of context instead.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using InformationElements = NORRIRA.InformationElement;
using SharedUtility = NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommRlpRxFrames)]
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaFdcchMuxPduComposer : Shared.CdmaFDcchMuxPduComposer
    {
        /// <summary>
        /// CdmaFdcchMuxPduComposer Constructor.
        /// </summary>
        public CdmaFdcchMuxPduComposer()
            : base()
        {

        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] {
                                                 
                ComposerTaskBuilder.Receive<QualcommRlpRxFrames>
                    (delegate(IIdentifiable msg) 
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommRlpRxFrames);
                    },
                    delegate(QualcommRlpRxFrames msg) 
                    {
                        OnQualcommRlpRxFrames(msg);
                    })
            ,});
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFdcchMuxPduComposer();
        }


        /// <summary>
        /// A message that fails TryDecodeMessage is dropped without any call.
        /// </summary>
        private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                float throughtputSum = 0;
                
                float packetSize = 0;

                int packetCounter = 0;

                // There is one CreateIfChanged call per frame with the same time and value. For
                // example, a message with three frames passes SignalingChannel three times.
                for (int i = 0; i < msg.RlpFramesArray.Count; i++)
                {
                    CreateIfChanged(msg.UtcTime, ChannelType.SignalingChannel);
                    throughtputSum += (msg.RlpFramesArray[i].manual.PHY_CHAN_RATE / 10f);
                    packetSize += msg.RlpFramesArray[i].FRAME_LEN;
                    packetCounter++;

                }
                
                // After the loop, packetCounter equals RlpFramesArray.Count, so this branch runs
                // exactly when the array has no entries.
                if (packetCounter == 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
