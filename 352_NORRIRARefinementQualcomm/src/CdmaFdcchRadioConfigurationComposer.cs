/*
 * Derives the FDCCH radio configuration number for the Qualcomm producer from
 * QualcommServiceConfiguration messages. OnActivate combines a receive task filtered on that
 * message identity with the inherited BaseComposerTask through ComposerTaskBuilder.Choice. For a
 * message that decodes, FOR_CH_RC.DCCH_RC is passed with the message's UtcTime to CreateIfChanged
 * when it lies in 1 to 9. Otherwise CreateOutOfContext is called with that time. Undecodable
 * messages produce no call.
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
    /// The dependency names the same message identity that the receive filter in OnActivate checks,
    /// so both must change together.
    /// </summary>
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommServiceConfiguration)]
    public class CdmaFdcchRadioConfigurationComposer : Shared.CdmaFdcchRadioConfigurationComposer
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
        /// CdmaFdcchRadioConfigurationComposer Constructor.
        /// </summary>
        public CdmaFdcchRadioConfigurationComposer()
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
            // BaseComposerTask sits beside the single receive task in the Choice, keeping the
            // inherited handling active.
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
            return new CdmaFdcchRadioConfigurationComposer();
        }

        /// <summary>
        /// OnQualcommServiceConfiguration
        /// </summary>
        /// <param name="msg">
        /// QualcommServiceConfiguration
        /// </param>
        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            // Decode failure skips both branches, so neither a value nor an out-of-context mark
            // results.
            if (msg.TryDecodeMessage())
            {
                // Both bounds are inclusive byte constants. For example, a DCCH_RC of 0 or 10 goes
                // out of context, while 1 and 9 are accepted.
                if (msg.FOR_CH_RC.DCCH_RC >= MinValueRadioConfiguration
                    && msg.FOR_CH_RC.DCCH_RC <= MaxValueRadioConfiguration)
                {
                    // The raw DCCH_RC number is passed on as it stands, without any mapping or
                    // conversion.
                    this.CreateIfChanged(msg.UtcTime, msg.FOR_CH_RC.DCCH_RC);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
