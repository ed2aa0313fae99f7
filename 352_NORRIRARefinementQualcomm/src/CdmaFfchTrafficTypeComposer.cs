/*
 * Derives the FFCH traffic type for the Qualcomm producer from two message types, combined with
 * the inherited BaseComposerTask through ComposerTaskBuilder.Choice. A decoded
 * QualcommServiceConfiguration supplies FOR_TRAFFIC. That value is cast to TrafficChannelTable and
 * passed to CreateIfChanged when it lies in 0 to 2, and is otherwise marked out of context. A
 * decoded QualcommStatusSnapshotResponse only marks the value out of context. It does so only when
 * the inherited LatestCdmaRfMode is present, in context and Active. Neither handler emits anything
 * when its message fails to decode.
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
    /// <summary>
    /// Both message identities declared as dependencies are the ones the two receive filters in
    /// OnActivate check. A new handler needs a matching dependency here.
    /// </summary>
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommServiceConfiguration)]
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    public class CdmaFFchTrafficTypeComposer : Shared.CdmaFFchTrafficTypeComposer
    {
        /// <summary>
        /// MinValueTypeTrafficType
        /// </summary>
        private const int MinValueTypeTrafficType = 0;

        /// <summary>
        /// MaxValueTypeTraficType
        /// </summary>
        private const int MaxValueTypeTraficType = 2;

        /// <summary>
        /// CdmaFFchTrafficTypeComposer Constructor.
        /// </summary>
        public CdmaFFchTrafficTypeComposer()
            : base()
        {

        }

        /// <summary>
        /// OnActivate Over riden for Receiving Message Package
        /// </summary>
        /// <returns>
        /// IComposerTask
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The Choice holds both receive tasks and, last, BaseComposerTask, so the inherited
            // handling remains active next to these handlers.
            return ComposerTaskBuilder.Choice(new IComposerTask[] {
                                                 
                ComposerTaskBuilder.Receive<QualcommServiceConfiguration>
                    (delegate(IIdentifiable msg) 
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommServiceConfiguration);
                    },
                    delegate(QualcommServiceConfiguration msg) 
                    {
                        OnQualcommServiceConfiguration(msg);
                    })
            ,
            ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>
                    (delegate(IIdentifiable msg) 
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_STATUS_SNAPSHOT);
                    },
                    delegate(QualcommStatusSnapshotResponse msg) 
                    {
                        OnQualcommStatusSnapshotResponse(msg);
                    })
            ,
            this.BaseComposerTask});
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>
        /// IComposer
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // The class keeps only constants, so the new instance starts with nothing carried
            // over.
            return new CdmaFFchTrafficTypeComposer();
        }

        /// <summary>
        /// OnQualcommServiceConfiguration
        /// </summary>
        /// <param name="msg">
        /// msg
        /// </param>
        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            // An undecodable configuration message leaves the traffic type untouched, since no
            // call is made.
            if (msg.TryDecodeMessage())
            {
                // The bounds are inclusive. For example, a FOR_TRAFFIC of 0, 1 or 2 is cast, while
                // 3 or a negative value goes to CreateOutOfContext.
                if (msg.FOR_TRAFFIC >= MinValueTypeTrafficType
                    && msg.FOR_TRAFFIC <= MaxValueTypeTraficType)
                {
                    // The range check is what confines the cast to three values, since C# accepts
                    // any integer in an enum cast.
                    CreateIfChanged(msg.UtcTime, (TrafficChannelTable)msg.FOR_TRAFFIC);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// OnQualcommStatusSnapshotResponse
        /// </summary>
        /// <param name="msg">
        /// QualcommStatusSnapshotResponse
        /// </param>
        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // The && short-circuits, so LatestCdmaRfMode is read only after the snapshot decodes.
            // A null or out-of-context mode makes the message do nothing.
            if (msg.TryDecodeMessage() == true && LatestCdmaRfMode.IsNotNullAndInContext())
            {
                // Only the Active mode triggers the out-of-context mark. With any other mode, the
                // snapshot has no effect on the traffic type.
                if (LatestCdmaRfMode.Value == NORRIRA.Business.CdmaRfModeValue.Active)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
