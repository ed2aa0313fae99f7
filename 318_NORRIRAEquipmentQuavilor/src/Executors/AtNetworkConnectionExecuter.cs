using System;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.Equipment.Quavilor.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Quavilor.Executors
{
    /// <summary>
    /// Connects and disconnects a data connection using AT commands.
    /// </summary>
    internal class AtNetworkConnectionExecuter : EthernetNetworkConnectExecuter
    {
        #region Overridden NetworkConnectDataTask Methods

        /// <inheritdoc cref="NetworkConnectExecuterBase.CanStart"/>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults
            CanStart(NetworkConnectSettings settings)
        {
            var results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
            if (LocalIPAddresses.SafeIsAssigned() && !settings.SucceedIfAlreadyConnected)
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Properties.Resources.NetworkConnectAlreadyConnected, this, null, null, null));
            return results;
        }

        #endregion

        #region Overridden EthernetNetworkConnectionExecuterBase Methods

        /// <summary>
        /// Instructs the target device to connect an NDIS connection by using AT commands.
        /// </summary>
        /// <param name="sessionContext">Describes the session in which the executer should run.</param>
        /// <returns>Returns upper bound on LocalIPAddresses as soon it becomes available and the results of the connect.</returns>
        /// <remarks>This method returns as soon as the equipment confirms that IP connection has been established.</remarks>
        /// <exception cref="FailureException{T}" />
        protected override ConnectResult NdisConnect(NORRIRA.ServiceModel.SessionContext<Services.Settings.NetworkConnectSettings> sessionContext)
        {
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(10),
                atHandler =>
                {
                    try
                    {
                        if (atHandler != null)
                        {
                            if (atHandler.Validate())
                                atHandler.NetworkAttach(sessionContext);
                            else
                                sessionContext.ReportErrorAndThrow(new Business.ErrorCause(ErrorCauseIdentity.AtCommandFailure, Properties.Resources.NetworkConnectAtInitFailure));
                        }
                    }
                    catch { } // Ignore errors.
                });

            sessionContext.ThrowIfCancelledOrFailed();
            return new ConnectResult(ConnectMethod.ConnectedNowByUs); // Same as udp cm
        }

        /// <summary>
        /// Instructs the target device to disconnect the NDIS connection using AT commands.
        /// </summary>
        /// <param name="sessionContext">Describes the session in which the executer should run.</param>
        /// <returns>Returns the results of the disconnect.</returns>
        /// <exception cref="FailureException{T}" />
        protected override DisconnectResult NdisDisconnect(NORRIRA.ServiceModel.SessionContext<Services.Settings.NetworkDisconnectSettings> sessionContext)
        {
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5),
                atHandler =>
                {
                    if (atHandler != null)
                        atHandler.NetworkDetach(sessionContext);
                });

            return new DisconnectResult();
        }

        #endregion

        #region Class Overridden Methods

        /// <inheritdoc/>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "AtNetworkConnectionExecuter disposed.");
                AtSupervisor = null;
            }
            
            base.OnDispose(disposing);
        }
        #endregion

        #region Constructors

        internal AtNetworkConnectionExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName, QuavilorAtSupervisor atSupervisor)
            : base(instanceIdentity, mediator, deviceName, false, false, false)
        {
            AtSupervisor = atSupervisor;
        }

        #endregion

        #region Private Members
        private QuavilorAtSupervisor atSupervisorField;
        private QuavilorAtSupervisor AtSupervisor
        {
            get { return atSupervisorField; }
            set { atSupervisorField = value; }
        }
        #endregion
    }
}
