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
    /// Handles production of Bit Error Probability Mean (BEP Mean)
    /// based on Quavilor messages QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_Quavilor)]
    [ComposerDependency(MessageIdentity.QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO)]
    [ComposerDependency(InformationElementIdentity.ModulationDownlink)]
    public class EgprsBitErrorProbabilityMeanComposer : NORRIRA.Refinement.Shared.EgprsBitErrorProbabilityMeanComposer
    {
        #region Private constants
        /// <summary>
        /// The minimum value the Bep Mean can have.
        /// </summary>
        const int MinBepMean = 0;

        /// <summary>
        /// The maximum value the Bep Mean can have.
        /// </summary>
        const int MaxBepMean = 31;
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
        public EgprsBitErrorProbabilityMeanComposer()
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
            // Both receivers sit in one choice. Reports produce values, while ModulationDownlink
            // only replaces the stored modulation, so each report is read with whichever
            // modulation arrived most recently. The base task stays in the choice beside them.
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
            // The new instance starts with no stored modulation, so it produces nothing until it
            // receives a ModulationDownlink.
            return new EgprsBitErrorProbabilityMeanComposer();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Handler for <see cref="QuavilorEdgeModulationMeasureReportInfoMessage"/>
        /// </summary>
        /// <param name="msg">The received <see cref="QuavilorEdgeModulationMeasureReportInfoMessage"/> message.</param>
        private void OnQuavilorEdgeModulationMeasureReportInfoMessageMessage(QuavilorEdgeModulationMeasureReportInfoMessage msg)
        {
            // A report is used only when it decodes and the stored modulation passes
            // IsNotNullAndIsValid. Otherwise it is dropped and no out-of-context event is raised.
            if (msg.TryDecodeMessage() && m_latestModulationDownlink.IsNotNullAndIsValid())
            {
                // Psk and Gmsk carry separate means. Any other modulation value yields neither a
                // value nor an out-of-context event.
                if (m_latestModulationDownlink.Value == ModulationValue.EightPhaseShiftKeying)
                {
                    UpdateBepMean(msg.UtcTime, msg.PskMeanBep);      
                }
                else if (m_latestModulationDownlink.Value == ModulationValue.Gmsk)
                {
                    UpdateBepMean(msg.UtcTime, msg.GmskMeanBep);
                }
            }
        }

        /// <summary>
        /// Updates the Bep Mean value if it is within range, or otherwise sets an OutOfContext event
        /// </summary>
        /// <param name="utcTime">The latest timestamp</param>
        /// <param name="bep">The bit error probability value to update with</param>
        private void UpdateBepMean(UtcTime utcTime, int bep)
        {
            // Accepts 0 to 31 inclusive, which also keeps the Byte cast lossless. For example, 31
            // is created as 31, while 32 or -1 give an out-of-context event instead.
            if (BepInRange(bep))
            {
                Create(utcTime, (Byte)bep);
                return;
            }
            CreateEgprsBitErrorProbabilityMeanOutOfContext(utcTime);
        }

        /// <summary>
        /// Handles an <see cref="ModulationDownlink"/> which is used to check which modulation type is used
        /// </summary>
        /// <param name="ie">The received <see cref="ModulationDownlink"/> information element.</param>
        private void OnModulationDownlink(ModulationDownlink ie)
        {
            m_latestModulationDownlink = ie;
        }

        /// <summary>
        /// Checks if a value is in range.
        /// </summary>
        /// <param name="bep">The value to check</param>
        /// <returns>True if within range, false otherwise.</returns>
        static bool BepInRange(int bep)
        {
            // Both bounds are inclusive, so 0 and 31 are valid.
            return (bep >= MinBepMean && bep <= MaxBepMean);
        }
        #endregion
    }
} 
