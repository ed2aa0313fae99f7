using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Handles production of Bit Error Probability Variance (BEP Variance)
    /// based on Quavilor messages QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_Quavilor)]
    [ComposerDependency(MessageIdentity.QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO)]
    [ComposerDependency(InformationElementIdentity.ModulationDownlink)]
    public class EgprsBitErrorProbabilityVarianceComposer : NORRIRA.Refinement.Shared.EgprsBitErrorProbabilityVarianceComposer
    {
        #region Private constants
        /// <summary>
        /// The minimum value the BEP Variance can have.
        /// </summary>
        const int MinBepVariance = 0;

        /// <summary>
        /// The maximum value the BEP Variance can have.
        /// </summary>
        const int MaxBepVariance = 7;
        #endregion

        #region Private members
        /// <summary>
        /// The latest <see cref="ModulationDownlink"/> information element
        /// </summary>
        private ModulationDownlink m_latestModulationDownlink;
        #endregion
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public EgprsBitErrorProbabilityVarianceComposer()
            : base()
        {
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Builds a <see cref="DataModel.OnCondition"/>
        /// which then in turn has the task of registering Receive conditions,
        /// with respondes to the messages and information elements
        /// the inheriting class has registered as dependencies.
        /// </summary>
        /// <returns>
        /// A <see cref="IComposerTask"/> which has the task
        /// of executing the tasks created and attached to the <see cref="OnCondition"/>
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Reports produce values, and ModulationDownlink only replaces the stored modulation.
            // Each report is therefore read with the most recently received modulation. The base
            // task stays in the choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeModulationMeasureReportInfoMessage>( // QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO
                        msg => msg.IsMessage(MessageIdentity.QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO),
                        OnQuavilorEdgeModulationMeasureReportInfoMessageMessage),
                ComposerTaskBuilder.Receive<ModulationDownlink>( // ModulationDownlink
                        ie => ie.IsInformationElement(InformationElementIdentity.ModulationDownlink),
                        OnModulationDownlink),
                BaseComposerTask);
        }

        /// <summary>
        /// Factory method for creating a default instance.
        /// </summary>
        /// <returns>A default instance</returns>
        protected override IComposer OnCreateDefault()
        {
            // The new instance has no stored modulation, so variance reports are ignored until a
            // ModulationDownlink arrives.
            return new EgprsBitErrorProbabilityVarianceComposer();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Handler for <see cref="QuavilorEdgeModulationMeasureReportInfoMessage"/>
        /// </summary>
        /// <param name="msg">The received <see cref="QuavilorEdgeModulationMeasureReportInfoMessage"/> message.</param>
        private void OnQuavilorEdgeModulationMeasureReportInfoMessageMessage(QuavilorEdgeModulationMeasureReportInfoMessage msg)
        {
            // Nothing is produced when decoding fails or the stored modulation fails
            // IsNotNullAndIsValid. Not even an out-of-context event is raised.
            if (msg.TryDecodeMessage() && m_latestModulationDownlink.IsNotNullAndIsValid())
            {
                // Psk and Gmsk use their own variance fields. A modulation that is neither
                // produces no value and no out-of-context event.
                if (m_latestModulationDownlink.Value == ModulationValue.EightPhaseShiftKeying)
                {
                    UpdateBepVariance(msg.UtcTime, msg.PskCvBep);
                }
                else if (m_latestModulationDownlink.Value == ModulationValue.Gmsk)
                {
                    UpdateBepVariance(msg.UtcTime, msg.GmskCvBep);
                }
            }
        }

        /// <summary>
        /// Handles an <see cref="ModulationDownlink"/> which is used to check which modulation type is used
        /// </summary>
        /// <param name="ie">The received <see cref="ModulationDownlink"/> information element.</param>
        private void OnModulationDownlink(ModulationDownlink ie)
        {
            // Only the latest element is kept, and each arrival overwrites the previous one.
            m_latestModulationDownlink = ie;
        }

        /// <summary>
        /// Updates the Bep Variance value if it is within range, or otherwise sets an OutOfContext event
        /// </summary>
        /// <param name="utcTime">The latest timestamp</param>
        /// <param name="bep">The bit error probability value to update with</param>
        private void UpdateBepVariance(UtcTime utcTime, int bep)
        {
            // Accepts 0 to 7 inclusive, so the Byte cast never loses bits. For example, 7 is
            // created as 7, while 8 or -3 become out of context.
            if (BepInRange(bep))
            {
                Create(utcTime, (Byte)bep);
                return;
            }
            CreateEgprsBitErrorProbabilityVarianceOutOfContext(utcTime);
        }
        /// <summary>
        /// Checks if a value is in range.
        /// </summary>
        /// <param name="bep">The value to check</param>
        /// <returns>True if within range, false otherwise.</returns>
        static bool BepInRange(int bep)
        {
            // Both bounds are inclusive.
            return (bep >= MinBepVariance && bep <= MaxBepVariance);
        }
        #endregion
    }
} 
