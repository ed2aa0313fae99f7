/*
 * Keeps one health state for the equipment, which starts at Ok and can only move to higher values,
 * together with the reason for the last change. CheckHealth and the HealthState property both
 * return the stored state, and SetHealthState is the only way to change it. Disposal also disposes
 * the MivotoAtSupervisor passed to the constructor.
 */
using System;

using NORRIRA.Core;
using NORRIRA.Domain.Addition;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.MIVOTO.TVP.Additions
{
    // The hidden strings' reader (a pass-through) stands in 298.
    using gnga8s = NORRIRA.Services.Data.gnga8s;
    [Serializable]
    public class HealthAddition : AdditionBase, IHealthAddition, NORRIRA.Domain.ServiceModel.IAddition, IHealthReceiver
    {
        private HealthState m_healthState;
        private HealthStateChangeReason m_lastReason;
        private readonly MivotoAtSupervisor m_portHandler;
        private bool m_disposed = false;

        #region Properties
        public HealthState HealthState
        {
            get { return m_healthState; }
        }

        public HealthStateChangeReason LastReason
        {
            get { return m_lastReason; }
        }
        #endregion
        #region Methods

        public HealthState CheckHealth()
        {
            return HealthState;
        }

        /// <summary>
        /// Changes the state only when the new value compares greater than the current one, so a
        /// call with an equal or lower value does nothing and writes no trace. Example: once the
        /// state has risen above Ok, SetHealthState(Ok, r) keeps the higher state and the old
        /// reason. The stored state is returned in both cases.
        /// </summary>
        public HealthState SetHealthState(HealthState healthState, HealthStateChangeReason reason)
        {
            if (healthState > m_healthState)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "SetHealthState: {0} => {1}. Reason {2}.", m_healthState, healthState, reason);
                m_healthState = healthState;
                m_lastReason = reason;
            }
            return HealthState;
        }

        #endregion

        #region Constructors

        public HealthAddition(MivotoAtSupervisor portHandler, Synchronizer synchronizer)
            : base(synchronizer)
        {
            m_healthState = HealthState.Ok;
            m_portHandler = portHandler;
            Name = new Name(gnga8s.qfuvok("", 62504));
        }

        #endregion

        /// <summary>
        /// Disposes the port handler only on an explicit dispose, and m_disposed makes sure it
        /// happens just once when disposal is repeated.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (!m_disposed)
                {
                    ((IDisposableImpl)m_portHandler).Dispose();
                    m_disposed = true;
                }
            }
        }
    }
}
