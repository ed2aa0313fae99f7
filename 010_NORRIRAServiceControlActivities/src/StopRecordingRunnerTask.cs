/*
 * Runner task that asks a route writer to stop asynchronously and, when the writer calls back,
 * calls EnqueueItem(true), the bool that StopRecordingActivity.OnItemAvailable turns into success.
 */
using System;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
	class StopRecordingRunnerTask : RunnerTask
	{
        public StopRecordingRunnerTask(string queueName, Guid workflowInstanceId, IRouteWriter writer) : base(queueName, workflowInstanceId)
		{
			m_writer = writer;
		}

		internal override bool Active
		{
			get { return m_active; }
		}

        internal override void Start()
		{
			m_writer.StopAsync(OnCompleted);
			m_active = true;
		}
        
        /// <summary>
        /// Stop does not touch the writer and reports completion at once; Cleanup has nothing to
        /// release.
        /// </summary>
        internal override void Stop(TerminateCause cause, Action<bool> stoppedCallback)
		{
			stoppedCallback(true);
		}

        internal override void Cleanup()
        {
        }

        private void OnCompleted()
		{
			EnqueueItem(true);
			m_active = false;
		}

		private IRouteWriter m_writer;
		private bool m_active;
	}
}
