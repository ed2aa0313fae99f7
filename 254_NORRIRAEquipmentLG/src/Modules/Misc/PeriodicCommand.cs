/*
 * Sends one fixed control message each time a SynchronizeTimer elapses, while the module is
 * active. The timer is created in the constructor, started on activation and stopped on
 * deactivation, registered when a synchronizer is attached, and removed, unhooked and disposed on
 * disposal.
 */
using System;
using System.Timers;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LG.Messages;

namespace NORRIRA.Equipment.LG.Modules.Misc
{
    /// <summary>
    /// LGChannelModule for sending a command periodically
    /// </summary>
    class PeriodicCommand : LgChannelModule
    {
         /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="interval">Interval</param>
        internal PeriodicCommand(LgControlMessageBase command, TimeSpan interval)
        {
            m_command = command;
            
            // The interval is converted to milliseconds, so a TimeSpan of 5 seconds becomes 5000.
            m_timer = new SynchronizeTimer(interval.TotalMilliseconds);
            m_timer.Elapsed += OnTimerElapsed;
        }

        /// <see cref="LgChannelModule.OnActivate"/>
        protected override void OnActivate()
        {
            if (m_timer != null)
            {
                m_timer.Start();
            }

            base.OnActivate();
        }

        /// <see cref="LgChannelModule.OnDeactivate"/>
        protected override void OnDeactivate()
        {
            if (m_timer != null)
            {
                m_timer.Stop();
            }

            base.OnDeactivate();
        }

        /// <see cref="LgChannelModule.OnAttachSynchronizer"/>
        protected override void OnAttachSynchronizer()
        {
            AddTimer(m_timer);
            base.OnAttachSynchronizer();
        }

        /// <see cref="LgChannelModule.OnDispose"/>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The timer leaves the synchronizer before it is disposed; m_timer is null
                // afterwards, which the null checks in OnActivate and OnDeactivate allow for.
                RemoveTimer(m_timer);
                m_timer.Elapsed -= OnTimerElapsed;
                m_timer.Dispose();
                m_timer = null;
            }

            base.OnDispose(disposing);
        }

        /// <see cref="LgControlMessageBase"/>
        private void OnTimerElapsed(object sender, EventArgs e)
        {
            // The same m_command instance is passed on every tick.
            SendRequest(m_command);
        }

        private LgControlMessageBase m_command;
        private SynchronizeTimer m_timer;
    }
}
