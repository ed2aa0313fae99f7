/*
 * Switches the equipment's network connection on or off by sending a fixed seven-byte UDP command
 * to the CM through CmDmUdpCommunicator. CanStart refuses to start when local IP addresses are
 * already assigned and the settings do not accept an existing connection, or when the CM does not
 * answer within 500 ms. NdisConnect and NdisDisconnect each build their command buffer and pass it
 * to SetConnection. SetConnection probes the CM again, sends the buffer and reports an equipment
 * communication failure through the session context if any step fails.
 */
using System;
using System.Text;
using Trace = NORRIRA.Core.Trace.Tracer;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Quavilor.Properties;
using NORRIRA.Equipment.Quavilor.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Quavilor.Executors
{
    internal class UdpNetworkConnectionExecuter : EthernetNetworkConnectExecuter
    {
        #region Overridden NetworkConnectDataTask Methods

        /// <inheritdoc cref="NetworkConnectExecuterBase.CanStart"/>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults
            CanStart(NetworkConnectSettings settings)
        {
            var results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
            // The branches are exclusive, so the CM is probed only when the already-connected
            // rejection does not apply.
            if (LocalIPAddresses.SafeIsAssigned() && !settings.SucceedIfAlreadyConnected)
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Properties.Resources.NetworkConnectAlreadyConnected, this, null, null, null));
            else if (!CmDmUdpCommunicator.IsCmActive(TimeSpan.FromMilliseconds(500))) // UDP communication, allow 500 ms to response
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(GetNoCmError(), this, null, null, null));


            // An empty result set means the connect may start.
            return results;
        }

        #endregion

        #region Overridden EthernetNetworkConnectionExecuterBase Methods

        /// <inheritdoc cref="EthernetNetworkConnectExecuter.NdisConnect"/>
        protected override ConnectResult NdisConnect(NORRIRA.ServiceModel.SessionContext<NetworkConnectSettings> sessionContext)
        {
            // No reply from the CM is awaited here, so the result rests only on the probe and send
            // checks in SetConnection.
            SetConnection(GetConnectBuffer(), sessionContext);
            return new ConnectResult(ConnectMethod.ConnectedNowByUs);
        }

        /// <inheritdoc cref="EthernetNetworkConnectExecuter.NdisDisconnect"/>
        protected override DisconnectResult NdisDisconnect(NORRIRA.ServiceModel.SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            var results = new DisconnectResult();
            SetConnection(GetDisconnectBuffer(), sessionContext);

            return results;
        }
        #endregion

        #region Constructors

        internal UdpNetworkConnectionExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName)
            : base(instanceIdentity, mediator, deviceName, false, false, false)
        {
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// The connect and disconnect buffers have the same layout and differ only at index 3. Each
        /// call returns a new array.
        /// </summary>
        private static byte[] GetConnectBuffer()
        {
            var buffer = new Byte[7];
            buffer[0] = 0x20;
            buffer[1] = 0x01;
            buffer[2] = 0x33;
            buffer[3] = 0x11;
            buffer[4] = 0x00;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            return buffer;
        }

        private static byte[] GetDisconnectBuffer()
        {
            var buffer = new Byte[7];
            buffer[0] = 0x20;
            buffer[1] = 0x01;
            buffer[2] = 0x33;
            buffer[3] = 0x13;
            buffer[4] = 0x00;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            return buffer;
        }

        /// <summary>
        /// CanStart and SetConnection both use this message, which joins two resource strings with
        /// a separator.
        /// </summary>
        private static string GetNoCmError()
        {
            var result = new StringBuilder();
            result.Append(Properties.Resources.NetworkConnectFailedToSendToCm);
            result.Append(";  ");
            result.Append(Properties.Resources.EqmGenericErrorMessage);
            return result.ToString();
        }
        private void SetConnection<TSettings>(byte[] buffer, SessionContext<TSettings> sessionContext)
            where TSettings : ServiceSettings
        {
            // The probe result is assigned inside the if condition so that the checks after the
            // try block can use it.
            var isCmActive = true;
            var sendToResult = 0;
            try
            {
                if (isCmActive = CmDmUdpCommunicator.IsCmActive(TimeSpan.FromMilliseconds(500))) // UDP communication, allow 500 ms to response
                    sendToResult = CmDmUdpCommunicator.SendToCm(buffer);
            }
            catch
            { ReportErrorAndThrow(sessionContext, new Business.ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.EquipmentCommunicationFailure), Properties.Resources.NetworkConnectFailedToSendToCm)); }

            // An inactive CM is reported first. Otherwise the value returned by SendToCm must
            // equal the buffer length: with the 7-byte buffer, a result of 0 or 5 is reported as a
            // failed send.
            if (!isCmActive)
                ReportErrorAndThrow(sessionContext, new Business.ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.EquipmentCommunicationFailure), GetNoCmError()));
            else if (buffer.Length != sendToResult)
                ReportErrorAndThrow(sessionContext, new Business.ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.EquipmentCommunicationFailure), Properties.Resources.NetworkConnectFailedToSendToCm));
        }
        #endregion
    }
}
