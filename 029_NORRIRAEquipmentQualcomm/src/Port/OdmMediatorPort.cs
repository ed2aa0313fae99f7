using System;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Equipment.OnDevice.Messages.Diag.Requests;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.OnDevice;

namespace NORRIRA.Equipment.Qualcomm.Port
{
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Port for the Qualcomm DataLink Mediator
    /// Implementing the IPort interface but just passes the byte [] to the OdmMediator (The OdmDataLink eventualyl)
    /// </summary>
    public class OdmMediatorPort : IDisposableImpl, IPort
    {
        /// <summary>
        /// Port data event, occurs when new data has been received.
        /// </summary>
        public event EventHandler<EventArgs> PortData = (sender, arg) => {};
        /// <summary>
        /// Port error event, occurs when an error has occurred, the sender is responsible for
        /// closing the port connection if the error is unrecoverable.
        /// </summary>
        public event EventHandler<EventArgs> PortError = (sender, arg) => {};
        /// <summary>
        /// Port warning event, occurs when a warning occurs.
        /// </summary>
        public event EventHandler<PortWarningEventArgs> PortWarning = (sender, arg) => {};

        /// <summary>
        /// Indicating if the port is activated or not. Activated meaning that a physical connection
        /// exists to the port.
        /// </summary>
        public bool IsActivated { get; private set; }

        private OdmDataLinkMediator mediator;
        private Hdlc hdlc;

        private ManualResetEvent requestRecivedResetEvent = new ManualResetEvent(false);
        private bool requestResponseRecivedOk;

        private System.Timers.Timer incomingDataTimer;
        private int nrOfTimeouts;
        private readonly TimeSpan incomingDataTimeout;

        public OdmMediatorPort(OdmDataLinkMediator mediator)
        {
            this.mediator = mediator;
            this.mediator.AddIntercept(OdmConstants.ServiceClassDiag, (ushort)OdmInterceptDestination.DiagSrv,
                OdmConstants.DiagSrvDataIndicationMessageClass, (ushort)OdmInterceptDestination.DiagSrv, OnNewLogReport);
            this.mediator.AddIntercept(OdmConstants.ServiceClassDiag, (ushort)OdmInterceptDestination.DiagSrv,
                OdmConstants.DiagSrvSuccessResponseMessageClass, (ushort)OdmInterceptDestination.DiagSrv,
                OnConnectRequestSuccess);
            this.mediator.AddIntercept(OdmConstants.ServiceClassDiag, (ushort)OdmInterceptDestination.DiagSrv,
                OdmConstants.DiagSrvFailureResponseMessageClass, (ushort)OdmInterceptDestination.DiagSrv,
                OnConnectRequestFaliure);
            this.mediator.AddIntercept(OdmConstants.ServiceClassDiag, (ushort)OdmInterceptDestination.DiagSrv,
                OdmConstants.DiagSrvSuccessResponseMessageClass, (ushort)OdmInterceptDestination.Client,
                OnDisconnectRequestSuccess);
            this.mediator.AddIntercept(OdmConstants.ServiceClassDiag, (ushort)OdmInterceptDestination.DiagSrv,
                OdmConstants.DiagSrvFailureResponseMessageClass, (ushort)OdmInterceptDestination.Client,
                OnDisconnectRequestFaliure);
            this.mediator.ErrorReceived += OnDataLinkErrorReceived;

            hdlc = new Hdlc();
            incomingDataTimeout = TimeSpan.FromSeconds(5);

        }

        /// <summary>
        /// Activates the port, makes the port communicate with the phone on a higher level.
        /// The port connection must already be established.
        /// </summary>
        /// <returns>
        /// Returns true on success, else false.
        /// </returns>
        public bool Activate()
        {
            if (DiagConnect())
            {
                if (!IsActivated)
                {
                    incomingDataTimer = new System.Timers.Timer(incomingDataTimeout.TotalMilliseconds);
                    incomingDataTimer.Elapsed += OnIncomingDataTimeoutElapsed;
                    IsActivated = true;
                    nrOfTimeouts = 0;
                }
                else
                {
                    Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Warning, "Port already activated");
                    
                }
            }
            else
            {
                Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Warning, "Failed to activate port");
            }

            return IsActivated;
        }

        /// <summary>
        /// Dectivates a port, so the port no longer responds on requests. This method is used when
        /// two way communication shall be stopped and cannot be resumed again using this port instance.
        /// </summary>
        public void Deactivate()
        {
            if (IsActivated)
            {

                Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Deactivating");
                if (incomingDataTimer != null)
                {
                    incomingDataTimer.Stop();
                    incomingDataTimer.Elapsed -= OnIncomingDataTimeoutElapsed;
                    incomingDataTimer.Dispose();
                    incomingDataTimer = null;
                }
                IsActivated = false;
                DiagDisconnect();

            }
        }

        /// <summary>
        /// Writes data to the port.
        /// </summary>
        /// <param name="buffer">
        /// A byte array containing the data to write.
        /// </param>
        /// <param name="offset">
        /// The location in buffer to begin copying the data from.
        /// </param>
        /// <param name="count">
        /// The number of bytes to write.
        /// </param>
        public void Write(byte[] buffer, int offset, int count)
        {
            if (IsActivated && count > 0)
            {
                var data = new Data(hdlc.BuildFrame(buffer, offset, count));
                DataFrame dataFrame = new SendDiagDataRequest((ushort)OdmInterceptDestination.DiagSrv, data.GetInternalData());
                mediator.SendOdmRequest(dataFrame);
            }
        }

        /// <summary>
        /// Dispose and cleanup managed objects.
        /// </summary>
        /// <param name="disposing">
        /// Boolean indicating if the method was invoked from the Dispose method or the Garbage Collector.
        /// Equses to true if it is called from the Dispose method.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Disposing ...");
                if (IsActivated)
                {
                    Deactivate();
                }

                if (incomingDataTimer != null )
                {
                    incomingDataTimer.Stop();
                    incomingDataTimer.Elapsed -= OnIncomingDataTimeoutElapsed;
                    incomingDataTimer.Dispose();
                    incomingDataTimer = null;
                }

                if (mediator != null)
                {
                    mediator.ErrorReceived -= OnDataLinkErrorReceived;
                    mediator.RemoveIntercept(OdmConstants.ServiceClassDiag, (ushort)OdmInterceptDestination.DiagSrv,
                        OdmConstants.DiagSrvDataIndicationMessageClass, (ushort)OdmInterceptDestination.DiagSrv);
                    

                    mediator.RemoveIntercept(OdmConstants.ServiceClassDiag,
                        (ushort) OdmInterceptDestination.DiagSrv,
                        OdmConstants.DiagSrvSuccessResponseMessageClass, (ushort) OdmInterceptDestination.DiagSrv);
                    mediator.RemoveIntercept(OdmConstants.ServiceClassDiag,
                        (ushort) OdmInterceptDestination.DiagSrv,
                        OdmConstants.DiagSrvFailureResponseMessageClass, (ushort) OdmInterceptDestination.DiagSrv);
                    mediator.RemoveIntercept(OdmConstants.ServiceClassDiag,
                        (ushort) OdmInterceptDestination.DiagSrv,
                        OdmConstants.DiagSrvSuccessResponseMessageClass, (ushort) OdmInterceptDestination.Client);
                    mediator.RemoveIntercept(OdmConstants.ServiceClassDiag,
                        (ushort) OdmInterceptDestination.DiagSrv,
                        OdmConstants.DiagSrvFailureResponseMessageClass, (ushort) OdmInterceptDestination.Client);
                    mediator = null;

                }

                if (requestRecivedResetEvent != null)
                {
                    requestRecivedResetEvent.Dispose();
                    requestRecivedResetEvent = null;
                }
            }
        }

        #region odm intercept_handling
        /// <summary>
        /// New log report, data payload contains the new log packet as a byte[].
        /// </summary>
        private void OnNewLogReport(Data data)
        {
            if (data.Count > 0)
            {
                hdlc.Buffer.AddData(data.GetInternalData(), data.Count);
                PortDataEventArgs args = new PortDataEventArgs();
                args.Data = hdlc.Messages();
                PortData(this, args);
                if (incomingDataTimer != null)
                {
                    incomingDataTimer.Stop();
                    incomingDataTimer.Start();
                    nrOfTimeouts = 0;
                }
            }
            else
            {
                Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "PortDataReceived with zero length");
            }
        }

        /// <summary>
        /// Connect request succeeded.
        /// </summary>
        private void OnConnectRequestSuccess(Data data)
        {
            Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Connect Request Successful");
            
            requestResponseRecivedOk = true;
            requestRecivedResetEvent.Set();
        }

        private void OnConnectRequestFaliure(Data data)
        {
            Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Connect Request Failed");
            requestRecivedResetEvent.Set();
            return;
        }


        private void OnDisconnectRequestSuccess(Data data)
        {
            Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Disconnect Request Successful");
            
            requestResponseRecivedOk = true;
            requestRecivedResetEvent.Set();
            return;
        }

        private void OnDisconnectRequestFaliure(Data data)
        {
            Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Disconnect Request Failed");
            requestRecivedResetEvent.Set();
            return;
        }
        #endregion
        #region helpers
        /// <summary>
        /// Issues a DiagConnect method with the ODM. If all on-device services etc are in place it is a success
        /// </summary>
        private bool DiagConnect()
        {
            var diagConnect = new DiagConnectRequest((ushort)OdmInterceptDestination.DiagSrv);

            requestResponseRecivedOk = false;
            if (mediator.SendOdmRequest(diagConnect))
            {
                for (int i = 0; i < 12; i++)
                {
                    if (!requestRecivedResetEvent.WaitOne(1000, false))
                    {
                        Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "DiagConnect still waiting");
                    }
                }
                requestRecivedResetEvent.Reset();
            }
            return requestResponseRecivedOk;
        }

        /// <summary>
        /// Issues a DiagDisconnect with the ODM. If all on-device services etc are in place it is a success
        /// </summary>
        private bool DiagDisconnect()
        {
            var diagDisconnect = new DiagDisconnectRequest((ushort)OdmInterceptDestination.DiagSrv);

            requestResponseRecivedOk = false;
            if (mediator.SendOdmRequest(diagDisconnect))
            {
                requestRecivedResetEvent.WaitOne(2000, false);
                requestRecivedResetEvent.Reset();
            }
            return requestResponseRecivedOk;

        }

        private void OnDataLinkErrorReceived(object sender, ErrorReceivedEventArgs e)
        {
            Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Error received {0}", e.ToString());
            IsActivated = false;
            PortError(this, new EventArgs());
        }

        #region timers
        private void OnIncomingDataTimeoutElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            nrOfTimeouts++;
            if (nrOfTimeouts >= 6 )
            {
                Deactivate();
                Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Port inactive for {0}ms", incomingDataTimeout.TotalMilliseconds * nrOfTimeouts);
                PortError(this, new EventArgs());
            }
            else
            {
                Tracer.Write(TraceCategory.OdmMediatorPort, TraceEventType.Verbose, "Incoming data timeout {0}", nrOfTimeouts);
                PortWarning(this, new PortWarningEventArgs {InactivityTime = TimeSpan.FromSeconds(incomingDataTimeout.TotalSeconds * nrOfTimeouts)});
            }
        }
        #endregion
        #endregion
    }
}
