/*
 * Derives the FFCH radio configuration number for the Qualcomm producer from
 * QualcommServiceConfiguration messages. OnActivate joins a receive task filtered on that message
 * identity with the inherited BaseComposerTask via ComposerTaskBuilder.Choice. For a message that
 * decodes, FOR_CH_RC.FCH_RC is passed unchanged with the message's UtcTime to CreateIfChanged when
 * it lies in 1 to 9. A value outside that range goes to CreateOutOfContext. Messages that fail to
 * decode produce no call.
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

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The dependency matches the message identity tested by the receive filter in OnActivate, so
    /// the two must be kept in step.
    /// </summary>
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommServiceConfiguration)]
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaFfchRadioConfigurationComposer : Shared.CdmaFfchRadioConfigurationComposer
    {
        /// <summary>
        /// MinValueRadioConfiguration
        /// </summary>
        private const byte MinValueRadioConfiguration = 1;

        /// <summary>
        /// MaxValueRadioConfiguration
        /// </summary>
        private const byte MaxValueRadioConfiguration = 9;

        /// <summary>
        /// CdmaFfchRadioConfigurationComposer Constructor.
        /// </summary>
        public CdmaFfchRadioConfigurationComposer()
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
            // The receive task and BaseComposerTask are offered together, so the inherited
            // handling stays active beside this one.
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
            return new CdmaFfchRadioConfigurationComposer();
        }

        /// <summary>
        /// OnQualcommServiceConfiguration
        /// </summary>
        /// <param name="msg">
        /// QualcommServiceConfiguration
        /// </param>
        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            // A decode failure skips both branches entirely.
            if (msg.TryDecodeMessage())
            {
                // The test is written as the out-of-range case first. For example, an FCH_RC of 0
                // or 10 is marked out of context, while 1 through 9 reach the else branch.
                if (msg.FOR_CH_RC.FCH_RC < MinValueRadioConfiguration
                    || msg.FOR_CH_RC.FCH_RC > MaxValueRadioConfiguration)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // The raw FCH_RC number is passed on with no mapping.
                    this.CreateIfChanged(msg.UtcTime, msg.FOR_CH_RC.FCH_RC);
                }
            }
        }
    }
}
