using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Equipment;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    /// <summary>
    /// Calculates qualcomm health status
    /// </summary>
    [Serializable]
    public class HealthAddition : QualcommChannelModule, IHealthAddition, IHealthReceiver
    {
        private HealthState m_healthState;

        private HealthStateChangeReason m_lastReason;

        /// <summary>
        /// Initializes a new instance of the <see cref="HealthAddition"/> class.
        /// </summary>
        public HealthAddition()
        {
            m_healthState = NORRIRA.Domain.Equipment.HealthState.Ok;
        }

        /// <summary>
        /// Gets name of addition
        /// </summary>
        public new DataModel.Name Name
        {
            get { return new DataModel.Name( "Health" ); }
        }

        /// <summary>
        /// Gets health state
        /// </summary>
        public HealthState HealthState
        {
            get { return m_healthState; }
        }

        /// <summary>
        /// Gets last change reason
        /// </summary>
        public HealthStateChangeReason LastReason
        {
            get { return m_lastReason; }
        }

        /// <summary>
        /// Checks health state
        /// </summary>
        /// <returns>Health state</returns>
        public HealthState CheckHealth()
        {
            return HealthState;
        }

        /// <summary>
        /// Reports health state
        /// </summary>
        /// <param name="healthState">Health state</param>
        /// <param name="reason">Reason state</param>
        /// <returns>Health state</returns>
        public HealthState SetHealthState( HealthState healthState, HealthStateChangeReason reason )
        {
            if ( healthState > m_healthState )
            {
                Tracer.Write( TraceCategory.Invalid, TraceEventType.Information, "HealthAdditionChange to: {0} from: {1} by: {2}", m_healthState, healthState, reason );
                m_healthState = healthState;
                m_lastReason = reason;
            }
            return HealthState;
        }
    }
}
