/*
 * Adds a quality-of-service step to the base RAS executer's PDP context definition. It runs only
 * when the base definition succeeds, and asks for a background traffic-class QoS profile for the
 * same context id through the AT port supervisor's command handler. The AT response arrives in a
 * callback, and a ManualResetEvent hands it back to the calling thread: the callback records the
 * outcome and sets the event, while the handler lambda blocks on it. A handler that isn't
 * obtained, a command that isn't executed, an IOException and a TimeoutException each build their
 * own ErrorCause and pass it to ReportErrorAndThrow.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.IO;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Hooked to Datang RAN
    /// </summary>
    public class DatangRasNetworkConnectExecuter : RasNetworkConnectExecuter
    {
        /// <summary>
        /// Initializes a new instance of the DatangRasNetworkConnectExecuter class
        /// </summary>
        /// <param name="instanceIdentity">equipment channel instance identity</param>
        /// <param name="mediator">Equipment service mediator object to communicate through with domains</param>
        /// <param name="portSupervisor">AT port supervisor object</param>
        /// <param name="tapiDevice">Tapi device used to set modem register information</param>
        public DatangRasNetworkConnectExecuter(
            Identity instanceIdentity,
            DataServiceMediator mediator,
            IAtPortSupervisor portSupervisor,
            string tapiDevice)
            : base(instanceIdentity, mediator, portSupervisor, tapiDevice)
        {
        }

        /// <summary>
        /// Defines the PDP context parameters
        /// </summary>
        /// <param name="sessionContext">Session context in which we define the thread identification and error cause sender</param>
        /// <param name="apn">Access point name</param>
        /// <param name="cid">The PDP context identification</param>
        /// <param name="useHeaderCompression">Flag if uses header compression</param>
        /// <param name="useDataCompression">Flag if uses data compression</param>
        /// <returns>true for success, false otherwise</returns>
        protected override bool DefinePdpContextParametersOrReportError(
            SessionContext<NetworkConnectSettings> sessionContext,
            string apn,
            int cid,
            bool useHeaderCompression,
            bool useDataCompression)
        {
            // When the base definition fails, the QoS request is skipped and false is returned
            // unchanged.
            bool result = base.DefinePdpContextParametersOrReportError(sessionContext, apn, cid, useHeaderCompression, useDataCompression);

            // Datang modem needs to set qos before connect to data network
            bool hasTimedout = false;
            if (result)
            {
                try
                {
                    using (var done = new ManualResetEvent(false))
                    {
                        // The five-second span and the returned flag come from the supervisor; a
                        // false flag leads to the invalid-parameters report below, the same as a
                        // failed command.
                        bool handled = this.PortSupervisor.UseCommandHandler(
                            TimeSpan.FromSeconds(5),
                            (ICommandHandler commandHandler) =>
                            {
                                // The cast assumes the supervisor supplies a Ue3GppHandler. An
                                // InvalidCastException is not caught by the IOException or
                                // TimeoutException handlers here.
                                var ue3gppHandler = (Ue3GppHandler)commandHandler;

                                ue3gppHandler.RequestQualityOfServiceProfile(
                                    cid,
                                    QualityOfServiceTrafficClass.Background,
                                    (atResponse) =>
                                    {
                                        // The captured result is overwritten here, so from this
                                        // point the method's return value reflects whether the QoS
                                        // command executed, not the base definition.
                                        result = atResponse.Executed;
                                        if (atResponse.Responses.Count == 0)
                                        {
                                            hasTimedout = false;
                                        }

                                        // The WaitOne below has no timeout, so this Set is the
                                        // only thing that releases the handler lambda.
                                        done.Set();
                                    });

                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, Resources.DatangRasNetworkConnectExecuterStartDone);

                                // Blocks inside the handler lambda until the response callback has
                                // run, so result holds the command outcome when UseCommandHandler
                                // returns.
                                done.WaitOne();
                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, Resources.DatangRasNetworkConnectExecuterGotResponse);
                            });
                        // Example: the handler is obtained but the modem does not execute the
                        // command, so handled is true and result is false, and that is reported as
                        // invalid parameters.
                        if (!handled || !result)
                        {
                            var errorCause = new ErrorCause(
                                                 NetworkConnectErrorCause.Create(NetworkConnectErrorType.InvalidParameters),
                                                 Resources.RequestQualityOfServiceProfileFailed);
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, errorCause.Details);
                            this.ReportErrorAndThrow(sessionContext, errorCause);
                        }

                        if (hasTimedout)
                        {
                            throw new System.TimeoutException();
                        }
                    }
                }
                catch (IOException)
                {
                    // An IOException while using the port is reported as a communication failure
                    // with the open-serial-port message.
                    var errorCause = new ErrorCause(
                        NetworkConnectErrorCause.Create(NetworkConnectErrorType.EquipmentCommunicationFailure),
                        Resources.OpenSerialPortFailed);
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, errorCause.Details);
                    this.ReportErrorAndThrow(sessionContext, errorCause);
                }
                catch (TimeoutException)
                {
                    var errorCause = new ErrorCause(
                        NetworkConnectErrorCause.Create(NetworkConnectErrorType.EquipmentCommunicationFailure),
                        Resources.SetPdpContextParametersAtCommandFailed);
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, errorCause.Details);
                    this.ReportErrorAndThrow(sessionContext, errorCause);
                }
            }

            // Reached only when ReportErrorAndThrow was not called; then this is the base result,
            // or the QoS command outcome when the base succeeded.
            return result;
        }
    }
}
