namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Data.Properties;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// <para>Class for <b>Dev Connection</b> start and stop execution, derived from the EthernetNetworkConnectExecuter</para>
    /// </summary>
    public partial class DevConNetworkConnectExecuter : EthernetNetworkConnectExecuter
    {
        /// <summary>
        /// Channel descriptor
        /// </summary>
        private readonly EquipmentChannelDescriptor equipmentChannelDescriptor = null;

        #region IExecuteService Interface implemented

        /// <summary>
        /// Should be redefined in the derived class, to validate whether
        /// executer is capable to start with the given settings
        /// </summary>
        /// <param name="settings">Session settings to validate</param>
        /// <returns>Results of validation</returns>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(NetworkConnectSettings settings)
        {
            return new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
        }

        /// <summary>
        /// Should be redefined in the derived class, to provide starting logic
        /// </summary>
        /// <param name="sessionContext">Context on which the session is started</param>
        /// <returns>Result indicating success or failure code</returns>
        public override NetworkConnectSessionResult Start(SessionContext<NetworkConnectSettings> sessionContext)
        {
            return (NetworkConnectSessionResult)this.DevConProcess(true, sessionContext);
        }

        /// <summary>
        /// Should be redefined in the derived class, to provide starting logic
        /// </summary>
        /// <param name="sessionContext">Context on which the session is started</param>
        /// <returns>Result indicating success or failure code</returns>
        public override NetworkDisconnectSessionResult Start(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            return (NetworkDisconnectSessionResult)this.DevConProcess(false, sessionContext);
        }
        #endregion

        /// <summary>
        /// Dev Connect.exe executer process which enables/disables communications.
        /// </summary>
        /// <typeparam name="TSettings">service settings type (Activation Or Deactivation)</typeparam>
        /// <param name="enable">Flag for enabling works</param>
        /// <param name="sessionContext">Load session context with service settings</param>
        /// <returns>Network Activation/Deactivation SessionResult </returns>
        private SessionResult DevConProcess<TSettings>(bool enable, SessionContext<TSettings> sessionContext) where TSettings : ServiceSettings
        {
            bool success = true;

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, Resources.DevConNetworkConnectIsExecuting);
            string devConProcess = string.Empty;

            bool IsOS64Bit = Environment.Is64BitOperatingSystem;

            if (IsOS64Bit)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, Resources.DevConNetworkOSis64Bit);
                devConProcess = Resources.DevCon64;
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, Resources.DevConNetworkOSis32Bit);
                devConProcess = Resources.DevCon;
            }

            if (!File.Exists(devConProcess))
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, Resources.DevConNetworkApplicationNotFound);

                this.ReportErrorAndThrow(
                    sessionContext,
                    new ErrorCause(NetworkErrorTypes.ApplicationNotFound, Resources.DevConNetworkApplicationNotFound));
            }

            Process wifiConnect = new Process();

            StringBuilder args = new StringBuilder();
            args.Append(enable ? Resources.DevConEnable : Resources.DevConDisable);
            args.Append(Resources.DevConNIC);
            args.Append((equipmentChannelDescriptor.DeviceIdentity + string.Empty).Replace("\"", string.Empty));
            args.Append(Resources.Quote);

            // starting conf parm
            wifiConnect.StartInfo.FileName = devConProcess;
            wifiConnect.StartInfo.Arguments = args.ToString();
            wifiConnect.StartInfo.UseShellExecute = false;
            wifiConnect.StartInfo.CreateNoWindow = true;
            wifiConnect.StartInfo.RedirectStandardOutput = true;

            try
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, Resources.DevConNetworkCreatingProcess, wifiConnect.StartInfo.Arguments);

                wifiConnect.Start();
                success = wifiConnect.WaitForExit(10000);

                if (!success)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, Resources.WaitingTimeout);

                    this.ReportErrorAndThrow(
                        sessionContext,
                        new ErrorCause(NetworkErrorTypes.Timeout, Resources.InfoWaitingTimeout));
                }

                wifiConnect.StandardOutput.ReadToEnd();
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, Resources.NetworkExceptionDetails, e.ToString());

                this.ReportErrorAndThrow(
                   sessionContext,
                   new ErrorCause(NetworkErrorTypes.ApplicationFailed, Resources.NetworkExceptionDetails));
                success = false;
            }

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, Resources.DevConNetworkIsDoneWithExec, success);

            return enable ? (SessionResult)new NetworkConnectSessionResult(this.LocalIPAddresses.Addresses, false) : (SessionResult)new NetworkDisconnectSessionResult(false);
        }
    }
}
