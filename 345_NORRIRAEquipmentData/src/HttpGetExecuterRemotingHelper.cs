namespace NORRIRA.Equipment.Data
{
	using System;
	using System.Collections.Generic;
	using System.Net;

	using NORRIRA.Business;
	using NORRIRA.Configuration;
	using NORRIRA.Core;
	using NORRIRA.Core.Synchronization;
	using NORRIRA.DataModel;
	using NORRIRA.Services.Settings;
	using NORRIRA.ServiceModel;

	/// <summary>
	/// Remoting helper class for HttpGetExecuter.
	/// </summary>
	internal class HttpGetExecuterRemotingHelper : MarshalByRefObject, IExecuterCallback
	{
		private HttpGetExecuterSession m_referencedHttpGetExecuter;

        #region IExecuterCallback Members

        /// <summary>
        /// Updates the session progress on the remote hub.
        /// </summary>
        /// <param name="sessionContext">Session context object containing all session's meta data.</param>
        /// <param name="progress">Session progress object identifing a percentage value.</param>
        public void UpdateProgress(SessionContext<HttpGetSettings> sessionContext, ProgressReport progress)
        {
            m_referencedHttpGetExecuter.InternalUpdateProgress(sessionContext, progress);
        }

        /// <summary>
        /// Reports an error back to the session owner.
        /// </summary>
        /// <param name="sessionContext">Session context object containing all session's meta data.</param>
        /// <param name="error">Error that occured in the equipment.</param>
        public void ReportError(SessionContext<HttpGetSettings> sessionContext, ErrorCause error)
        {
            m_referencedHttpGetExecuter.InternalReportError(sessionContext, error);
        }

        #endregion

        #region IRoutingCommandsCallback Members

        /// <summary>
        /// Registers the ports the e2p routing implementation can use.
        /// </summary>
        /// <param name="portEntries">List of allowed ports.</param>
        public void RegisterPorts(ICollection<PortEntry> portEntries)
        {
            m_referencedHttpGetExecuter.InternalRegisterPorts(portEntries);
        }

        /// <summary>
        /// Unregisters the ports, so that the e2p routing no longer is allowed to access the given ports.
        /// </summary>
        /// <param name="portEntries">List of ports that is no longer allowed to be accessed.</param>
        public void UnregisterPorts(ICollection<PortEntry> portEntries)
        {
            m_referencedHttpGetExecuter.InternalUnregisterPorts(portEntries);
        }

        /// <summary>
        /// Tries to resolve the specified address to an IP address.
        /// </summary>
        /// <param name="sessionContext">Session context object containing all session's meta data.</param>
        /// <param name="address">Address to resolve.</param>
        /// <returns>IPAddress if resolution was successful otherwise null.</returns>
        public IPAddress TryResolveOrReportError2(SessionContext<HttpGetSettings> sessionContext, NetworkAddress address)
        {
            return m_referencedHttpGetExecuter.InternalTryResolveOrReportError(sessionContext, address);
        }

        /// <summary>
        /// Requests a host route to the specific IP address.
        /// </summary>
        /// <param name="destination">IP Address to add a route to.</param>
        public void AddRoute(IPAddress destination)
        {
            m_referencedHttpGetExecuter.InternalAddRoute(destination);
        }

        /// <summary>
        /// Deletes a host route to the specific IP address.
        /// </summary>
        /// <param name="destination">IP Address to delete route to.</param>
        public void DeleteRoute(IPAddress destination)
        {
            m_referencedHttpGetExecuter.InternalDeleteRoute(destination);
        }

        #endregion

        #region IExecuterExtensionCallback Members

        /// <summary>
        /// Notification of the session end to the hub.
        /// </summary>
        /// <param name="sessionEndTime">Time when the session on the device ended.</param>
        public void SessionEnd(UtcTime sessionEndTime)
        {
            m_referencedHttpGetExecuter.InternalSessionEnd(sessionEndTime);
        }

        #endregion
    
        /// <summary>
        /// Called to obtain a lifetime service object.
        /// </summary>
        /// <returns>Returns null value to lease an infinity lifetime.</returns>
        public override object InitializeLifetimeService()
		{
			return null;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="referencedHttpGetExecuter">A reference to the HttpGetExecuter.</param>
		internal HttpGetExecuterRemotingHelper( HttpGetExecuterSession referencedHttpGetExecuter )
		{
			m_referencedHttpGetExecuter = referencedHttpGetExecuter;			
		}		
	}
}
