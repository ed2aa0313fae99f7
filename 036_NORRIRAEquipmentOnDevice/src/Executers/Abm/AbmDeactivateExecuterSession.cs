using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceAbm;

namespace NORRIRA.Equipment.OnDevice.Executers.Abm
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
/// <summary>    
    /// Deactivates the available bandwidth measurement logging on an Odm
    /// </summary>
    [CLSCompliant(false)]
    public class AbmDeactivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {


        #region Private and Protected Static Member Variables in Alphabetical Order

        /// <summary>
        ///   The on device service id of the available bandwidth measurement
        /// </summary>
        private const int AbmServiceId = 13;

        /// <summary>
        ///   The deactivate log configuration to set
        /// </summary>
        private static readonly List<Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>> AbmLogConfiguration = GetLogListConfiguration();
        #endregion

        #region Constructors, Destructor, and Mandatory Service Layer Methods In Alphabetical Order

        /// <summary>    
        ///   Initializes a new instance of the AbmDeactivateExecuterSession class.
        /// </summary>
        /// <param name = "sessionContext">The context to use to execute requests.</param>
        /// <param name = "channel">The channel to execute against.</param>
        /// <param name = "contextId">The identification of the context to run against.</param>
        public AbmDeactivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(Resources.CreateSession, SessionContext.SessionIdentity, ContextId);

        }
        
        #endregion

        #region Public Abstract and Virtual Methods in Alphabetical Order
        /// <summary>   
        ///   Starts the execution of the specified session.
        /// </summary>
        /// <returns>
        ///   results of the session
        /// </returns>
        internal override SessionResult Start()
        {
            Deactivate();
            return new SessionResult();
        }
        #endregion

        /// <summary>   
        ///   Dispose of object resources, including calling <see cref="IDisposable.Dispose"/>
        ///   of inner holded objects
        /// </summary>
        /// <param name = "disposing">
        ///   Indicates if dispose is initiated by the application 
        ///   or the garbage collector.
        /// </param>
        /// <remarks>
        ///   The method is called with 'disposing' set to false by the 
        ///   garbage collector (unless <see cref="GC.SuppressFinalize(object)"/> was
        ///   called.) The method is called with 'disposing' set to
        ///   true by the application code via the <see cref="Core.IDisposableImpl.Dispose()"/>
        ///   member function <see cref="IDisposable.Dispose()">,
        /// </remarks>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(Resources.DisposeSession, SessionContext.SessionIdentity, ContextId);
            }

            base.OnDispose(disposing);
        }

        private void Deactivate()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess querySupportedOperationsSuccessResponse = this.QuerySupportedOperations();
            if (querySupportedOperationsSuccessResponse.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.SetLogConfiguration))
            {
                this.SetLogConfiguration();
            }
        }

        private OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess successMessage = null;
            var response = this.SendAndReceive(new QuerySupportedOperations(AbmServiceId, this.ContextId));

            if (!(response is DecodedMessage successResponse && successResponse.TryDecodeMessage()))
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Internal, Resources.InvalidResponse));
            }
            else
            {
                successMessage = successResponse as OnDeviceQuerySupportedOperationsResponseSuccess;
                if (successMessage == null)
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Internal, Resources.FailureResponse, successResponse.IdentityValue));
                }
            }

            return successMessage;
        }

        private void SetLogConfiguration()
        {
            if (!(this.SendAndReceive(new SetAbmLogConfigurationRequest(this.ContextId, AbmLogConfiguration)) is DecodedMessage response && response.TryDecodeMessage()))
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Internal, Resources.InvalidResponse));
            }
            else if (!response.IsMessage(MessageIdentity.AbmGeneralSuccess))
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Internal, Resources.FailureResponse, response.IdentityValue));
            }
        }

        #region Static methods
        /// <summary>
        ///   Get the ABM log configuration list
        /// </summary>
        /// <returns>List of tuples that contains LogId and LogConfigurationStatus</returns>
        private static List<Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>> GetLogListConfiguration()
        {
            var logConfigurationList =
                        new List<Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>>();


            logConfigurationList.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.RlcPdcpFwdLoggingStatus, AbmLogConfigurationStatus.Disabled));

            logConfigurationList.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.IpLayerStatLoggingStatus, AbmLogConfigurationStatus.Disabled));
            logConfigurationList.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.RlcPdcpStatLoggingStatus, AbmLogConfigurationStatus.Disabled));

            logConfigurationList.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.ProtocolLayerInfo, AbmLogConfigurationStatus.Disabled));
            logConfigurationList.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.HeaderCompressionInfo, AbmLogConfigurationStatus.Disabled));

            logConfigurationList.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.L2RadioEstimateInfo, AbmLogConfigurationStatus.Disabled));

            return logConfigurationList;
        }
        #endregion Static methods
    }
}
