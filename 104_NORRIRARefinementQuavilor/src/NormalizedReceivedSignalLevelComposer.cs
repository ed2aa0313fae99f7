using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Handles production of Normalized Received Signal Level (GSM) based on
    /// message QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_Quavilor)]
    [ComposerDependency(MessageIdentity.QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO)]
    public class NormalizedReceivedSignalLevelComposer : NORRIRA.Refinement.Shared.NormalizedReceivedSignalLevelComposer
    {
        #region Private constants

        /// <summary>
        /// The maximum value the CMean value can become
        /// before it is considered as out of context
        /// </summary>
        const int MaxCValue = 63;
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public NormalizedReceivedSignalLevelComposer()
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
            // Only the edge modulation report is handled here. The base task is kept in the choice
            // beside it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeModulationMeasureReportInfoMessage>( // QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO
                        msg => msg.IsMessage(MessageIdentity.QUAVILOR_EDGE_MODULATION_MEASURE_REPORT_INFO),
                        OnQuavilorEdgeModulationMeasureReportInfoMessageMessage),
                BaseComposerTask);
        }

        /// <summary>
        /// Factory method for creating a default instance.
        /// </summary>
        /// <returns>A default instance</returns>
        protected override IComposer OnCreateDefault()
        {
            return new NormalizedReceivedSignalLevelComposer();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Handler for <see cref="QuavilorEdgeModulationMeasureReportInfoMessage"/>
        /// </summary>
        /// <param name="msg">The received <see cref="QuavilorEdgeModulationMeasureReportInfoMessage"/> message.</param>
        private void OnQuavilorEdgeModulationMeasureReportInfoMessageMessage(QuavilorEdgeModulationMeasureReportInfoMessage msg)
        {
            // A report that fails to decode produces nothing, not even an out-of-context event.
            if (msg.TryDecodeMessage())
            {
                // Accepts 0 to 63 inclusive, so the Int16 cast keeps the value unchanged. For
                // example, 63 is created as a level, while 64 or any negative value becomes out of
                // context.
                if (msg.CValue >= 0 && msg.CValue <= MaxCValue)
                {
                    // The level is passed with Percent as its unit.
                    Create(msg.UtcTime,
                            new GsmSignalStrength((Int16)msg.CValue, DataModel.Unit.Percent));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        #endregion
    }
}
