using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Core;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Frames.Garterio.Request;
using NORRIRA.Equipment.Garterio.ApiWrapper;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;

namespace NORRIRA.Equipment.Garterio.Services
{
	/// <summary>
	/// Object with the scan services contracts implementation.
	/// </summary>
	[Serializable]
	abstract class GarterioServiceExecuterSession<TSettingsSet> : IDisposableImpl
		where TSettingsSet : IServiceSettingsSet
	{
		/// <summary>
		/// keeps track of the running scans.
		/// </summary>
		private List<int> runningScans = new List<int>();

		protected abstract IEnumerable<GarterioApiRequestFrame> ScanRequests(TSettingsSet settings);


		/// <summary>
		/// Run the settings
		/// </summary>
		/// <param name="sessionContext">DownloadSessionContext</param>
		/// <returns>
		/// Result
		/// </returns>
		public virtual SessionResult Start(SessionContext<TSettingsSet> sessionContext)
		{
			List<int> localRunningScans = new List<int>();
            int key = 0;
            bool result = false;
			try
			{
                bool runScanResult = false;
				if (sessionContext != null)
				{
					foreach (GarterioApiRequestFrame scanRequest in ScanRequests(sessionContext.Settings))
					{
                        runScanResult = RunScan(scanRequest);
						if (!runScanResult)
						{
							sessionContext.ReportErrorAndThrow(
								new ErrorCause(ErrorCauseIdentity.Generic, Resource.RunScanFailed));
						}
						else
						{
							localRunningScans.Add(scanRequest.CommonProperties.ScanId);
						}
					}
					sessionContext.Wait();
				}
			}
			finally
			{
				foreach (int scanNumber in localRunningScans)
				{
                    key = scanNumber;
                    result = StopScan(key);
					if (!result)
					{
                        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Generic, Resource.StopScanFailed));
					}
				}
			}
			return new SessionResult();
		}
				

		/// <summary>
		/// Gets or Sets the technologies used for this instance
		/// </summary>
		public TechnologyCollection Technologies
		{
			get;
			private set;
		}

        public void RemoveAllScanNumbers()
        {
            StopAllScans();
        }

		/// <summary>
		/// Constructor with SessionContext parameter
		/// </summary>
		/// <param name="sessionContext">The session context.</param>
		protected GarterioServiceExecuterSession(SessionContext<TSettingsSet> sessionContext, 
			IScanDataLink dataLink, IEquipmentMonitor equipmentMonitor, Action<DataModel::Frame> sendFrame,
			TechnologyCollection technologies)
		{
			SessionContext = sessionContext;
			Technologies = technologies;
			DataLink = dataLink;
			EquipmentMonitor = equipmentMonitor;
			SendFrame = sendFrame;
		}

		/// <summary>
		/// Gets the session context.
		/// </summary>
		protected SessionContext<TSettingsSet> SessionContext
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets and sets the DataLink.
		/// </summary>
		protected IScanDataLink DataLink
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets and sets the equipment monitor.
		/// </summary>
		protected IEquipmentMonitor EquipmentMonitor
		{
			get;
			private set;
		}

		/// <summary>
		/// Sends a frame.
		/// </summary>
		protected Action<DataModel::Frame> SendFrame
		{
			get;
			private set;
		}

		/// <summary>
		/// runs the norrira service(s) "1 service = 1 scan", add the scan number to the list of running scans.
        /// if the scan cannot be run the failure is traced
		/// </summary>
		protected bool RunScan(GarterioApiRequestFrame request) 
		{
			bool result = DataLink.RunScan(request);
            if (!result)
            {
                Tracer.Write(TraceCategory.TECHNOLOGY, TraceEventType.Critical, Resource.RunScanFailed);
            }
			else
			{
				AddScan(request.CommonProperties.ScanId);
			}
			return result;
		}

        protected bool StopAllScans()
        {
            int scanNumber = 0;
            bool result = false;
            bool resultDescory = true;

            List<int> tempList = new List<int>(runningScans);
            foreach (int entry in tempList)
            {
                scanNumber = entry;
                result = StopScan(scanNumber);
                resultDescory = resultDescory && result;
            }

            return resultDescory;           
        }

		/// <summary>
        /// stops the service of a specific scan number.
        /// if the scan cannot be stopped the failure is traced
		/// </summary>
        protected bool StopScan(int scanNum)
		{
            bool result = DataLink.StopScan(scanNum);

			// only remove the entry if the stop succeeds
            if (result)
            {
                RemoveScan(scanNum);
            }
            else
            {
                Tracer.Write(TraceCategory.TECHNOLOGY, TraceEventType.Critical, Resource.StopScanFailed);
            }

			return result;
		}

		/// <summary>
		/// Adds a scan number running scans list.
		/// </summary>
		/// <param name="scanNum">The scan number.</param>
		protected void AddScan(int scanNum)
		{
			runningScans.Add(scanNum);
		}

		/// <summary>
		/// removes a scan number from the running scans list.
		/// </summary>
		/// <param name="scanNum">The scan number.</param>
		protected void RemoveScan(int scanNum)
		{
			int entry = runningScans.IndexOf(scanNum);
			if (entry >= 0)
			{
				runningScans.RemoveAt(entry);
			}
		}

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				DataLink = null;
				EquipmentMonitor = null;
			}
		}
	}
}
