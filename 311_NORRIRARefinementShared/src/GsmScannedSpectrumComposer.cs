/*
 * Reacts to an equipment disconnect by marking the GSM scanned spectrum analysis outputs as out of
 * context at the moment of disconnect. BaseComposerTask wraps one receive task for
 * EquipmentDisconnect in a choice, and derived composers can reach it because the property is
 * protected. The handler passes the element's own timestamp to CreateOutOfContext, which fans it
 * out to the individual outputs.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// <see cref="ComposerDependencyAttribute"/> specifies the dependency to
    /// <see cref="EquipmentDisconnect"/>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class GsmScannedSpectrumComposer : global::NORRIRA.InformationElement.GsmScannedSpectrumComposer
    {
        #region ComposerTask

        /// <summary>
        /// Builds a new task on every get, so each caller gets its own instance, and the predicate
        /// accepts only elements whose identity is EquipmentDisconnect.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get 
            {
                IComposerTask[] choice = new IComposerTask[1];
                choice[0] = ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    );

                return ComposerTaskBuilder.Choice(choice);
            }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Marks three outputs out of context with one shared timestamp, in this order: the number
        /// of sweeps to average, the downlink frequency and the downlink RSSI.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            this.CreateGsmScannedSpectrumAnalysisNumberOfSweepsToAverageOutOfContext(utcTime);
            this.CreateGsmScannedSpectrumAnalysisDownlinkFrequencyOutOfContext(utcTime);
            this.CreateGsmScannedSpectrumAnalysisDownlinkRssiOutOfContext(utcTime);
        }

        #endregion

        #region EventHandler
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        #endregion
    }
}
