namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Globalization;
    using System.Threading;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Request;

    using GetProfileSettings = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Request.GetProfileSettings;
    using GetProfileSettingsResponse = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Response.GetProfileSettings;
    using ModifyProfileSettingsResponse = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Response.ModifyProfileSettings;

    /// <summary>
    /// The PDP Context (or Profile) Control Addition provides PDP Context control
    /// and information capabilities by communicating directly with the Qualcomm 
    /// Mobile Station Modem (MSM) API.
    /// </summary>
    public class PDPContextControlApiAddition : QualcommChannelModule, IPDPContextControl
    {
        private const int DefaultApiRequestTimeout = 20; // seconds

        /// <summary>
        /// Wraps the Mobile Station Modem (MSM) API for Qualcomm based radio chipsets.
        /// </summary>
        private readonly IApiWrapper apiWrapper;

        /// <summary>
        /// Gets the API request timeout value. How long should the addition wait
        /// for a given API response before cancelling and informing the caller that
        /// the request could not be completed?        
        /// </summary>
        private readonly TimeSpan apiRequestTimeout;

        /// <summary>
        /// Gets the <see cref="NORRIRA.DataModel.Name"/> for this <see cref="NORRIRA.Domain.ServiceModel.IAddition"/>.
        /// </summary>
        /// <value>
        /// The <see cref="NORRIRA.DataModel.Name"/> for this <see cref="NORRIRA.Domain.ServiceModel.IAddition"/>.
        /// </value>
        public Name Name
        {
            get { return new Name("com.evtetec.norrira.equipment.qualcomm.pdpcontextcontrolapiaddition"); }
        }

        /// <summary>
        /// Configures the PDP Context (or Profile) settings for the specific PDP Context.
        /// </summary>
        /// <param name="profileNumber">
        /// The PDP Context (profile) to configure (inclusive).
        /// </param>
        /// <param name="pdpType">
        /// The type of PDP Context
        /// </param>
        /// <param name="apn">
        /// The Access Point Name (APN).
        /// </param>
        /// <param name="userName">
        /// The user name.
        /// </param>
        /// <param name="password">
        /// The password.
        /// </param>
        /// <returns>
        /// If the request was successfully processed.
        /// </returns>
        public bool ConfigurePDPContext(int profileNumber, string pdpType, string apn, string userName, string password)
        {
            // guard
            if (!"ipv4".Equals(pdpType, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "PDP Type of '{0}' is not supported by the Qualcomm MSM API.", pdpType), "pdpType");
            }

            var transactionId = this.apiWrapper.GenerateTransactionId();
            var request = new ModifyProfileSettings(transactionId, profileNumber, apn, userName, password);
            var isSuccess = false;
            var isAbortRequired = true;

            using (var wait = new ManualResetEvent(false))
            {
                EventHandler<QmuxEventArgs> OnDataReceivedHandler = null;

                // Callback from API listener when data has been received by the API.
                OnDataReceivedHandler = (sender, args) =>
                {
                    if (args == null)
                    {
                        return;
                    }

                    // API responses sent to NORRIRA are guaranteed to be datagrams which inherit from QmuxSdu
                    var response = args.QmuxSdu as ModifyProfileSettingsResponse;

                    if (response == null)
                    {
                        return;
                    }

                    if (!IsOurResponse(transactionId, response))
                    {
                        return;
                    }

                    // Our request was answered; Do NOT send abort.
                    isAbortRequired = false;

                    Trace(
                        "Received Response:{0}, TxId:{1}, Result:{2}, Error Code:{3}",
                        response,
                        transactionId,
                        response.Result,
                        response.ErrorCode.ToDescription());

                    if (response.Result == Result.Failure)
                    {
                        SafeSignalWaitHandle(wait);
                    }
                    else if (response != null && response.Result == Result.Success)
                    {
                        // Request was sent & successful; Stop waiting for more responses!
                        isSuccess = true;
                        SafeSignalWaitHandle(wait);
                    }
                };

                // Send the request with the expectation of a response.
                Action sendRequest = () =>
                {
                    // Log the safe version of the request (i.e. sanitized credentials)
                    var password2 = string.Empty;
                    if (!string.IsNullOrEmpty(password))
                    {
                        password2 = new string('*', password.Length);
                    }

                    Trace("Sending Request:{0}, TxId:{1}, ProfileNumber:{2}, PDPType:{3}, APN:{4}, User Name:{5}, Password:{6}",
                        request,
                        transactionId,
                        profileNumber,
                        pdpType,
                        apn,
                        userName,
                        password2);

                    SendRequestWaitForEvent(request, wait, ref isAbortRequired);
                };

                this.apiWrapper.UsingDataReceivedHandler(OnDataReceivedHandler, sendRequest);
            }

            return isSuccess;
        }

        /// <summary>
        /// Gets the PDP Context Information (APN, user name) from a specific profile.
        /// </summary>
        /// <param name="profileNumber">
        /// The profile number to get the PDP Context information from. 
        /// </param>
        /// <returns>
        /// a <see cref="System.String"/> array containing the APN(Index 0) name and user name (Index 1) or <see cref="string.Empty"/>.
        /// </returns>
        public string[] GetPDPContextInformation(int profileNumber)
        {
            var transactionId = this.apiWrapper.GenerateTransactionId();
            var request = new GetProfileSettings(transactionId, profileNumber);
            var results = new[] { string.Empty, string.Empty };
            var isAbortRequired = true;

            Trace("Preparing to get PDP profile settings");

            using (var wait = new ManualResetEvent(false))
            {
                EventHandler<QmuxEventArgs> OnDataReceivedHandler = null;

                // Callback from the API when an API event is triggered.
                OnDataReceivedHandler = (sender, args) =>
                {
                    if (args == null)
                    {
                        return;
                    }

                    // API responses sent to NORRIRA are guaranteed to be datagrams which inherit from QmuxSdu.
                    var response = args.QmuxSdu as GetProfileSettingsResponse;

                    if (!IsOurResponse(transactionId, response))
                    {
                        return;
                    }

                    // Our request was answered; Do NOT send abort.
                    isAbortRequired = false;

                    Trace(
                        "Received Response:{0}, TxId:{1}, Result:{2}, Error Code:{3}",
                        response,
                        transactionId,
                        response.Result,
                        response.ErrorCode.ToDescription());

                    if (response.Result != Result.Success)
                    {
                        SafeSignalWaitHandle(wait);
                    }
                    else
                    {
                        Trace("Received Response:{0}, APN:{1}, User Name:{2}", response, response.ApnName, response.Username);
                        results[0] = response.ApnName != null ? response.ApnName : string.Empty;
                        results[1] = response.Username != null ? response.Username : string.Empty;
                        SafeSignalWaitHandle(wait);
                    }
                };

                // Send the request which returns asynchronously.
                Action sendRequest = () =>
                {
                    Trace("Sending Request:{0}, TxId:{1}, PNN:{2}", request, transactionId, profileNumber);
                    SendRequestWaitForEvent(request, wait, ref isAbortRequired);
                };

                this.apiWrapper.UsingDataReceivedHandler(OnDataReceivedHandler, sendRequest);
            }

            Trace("Returning values {0};{1}", results[0], results[1]);

            return results;
        }

        /// <summary>
        /// Construct the <see cref="PDPContextControlApiAddition"/>.
        /// </summary>
        /// <param name="apiWrapper">
        /// Wraps the Qualcomm API for the Qualcomm radio chipset.
        /// </param>
        /// <param name="apiRequestTimeout">
        /// Gets the API request timeout value. How long should the addition wait
        /// for a given API response before cancelling and informing the caller that
        /// the request could not be completed?        
        /// </param>
        internal PDPContextControlApiAddition(IApiWrapper apiWrapper, int apiRequestTimeout = DefaultApiRequestTimeout)
        {
            this.apiWrapper = Enforce.ArgumentNotNull(apiWrapper, "msmApiWrapper");
            this.apiRequestTimeout = TimeSpan.FromSeconds(apiRequestTimeout);
        }

        /// <summary>
        /// Sends an API request and waits for the event indicating success (or failure).
        /// </summary>
        /// <param name="request">
        /// The API request
        /// </param>
        /// <param name="wait">
        /// The synchronization event used to signal and wait for responses.
        /// </param>
        /// <param name="isAbortRequired">
        /// Is true if we wish to send an Abort request when the active request has not 
        /// received a response.
        /// </param>
        /// <typeparam name="TRequest">
        /// The type of API request.
        /// </typeparam>
        private void SendRequestWaitForEvent<TRequest>(TRequest request, ManualResetEvent wait, ref bool isAbortRequired) where TRequest : ServiceTransactionHeader
        {
            this.Trace("Sending Request:{0}, TxId:{1}", request, request.TransactionId);

            // Send the configuration/query/activation request
            if (this.apiWrapper.Send(request))
            {
                // Wait for the required or optional event.
                if (wait.WaitOne(this.apiRequestTimeout) == false && isAbortRequired)
                {
                    // The attempt to set/get values on the modem failed.
                    this.Trace(
                        "Sending Request By Default:{0}, Reason:Service Timed Out!{1}",
                        request,
                        isAbortRequired ? ", Action:Abort" : string.Empty);

                    if (isAbortRequired)
                    {
                        var abort = new Abort(this.apiWrapper.GenerateTransactionId(), request.TransactionId);
                        this.apiWrapper.Send(abort);
                    }
                }
            }
            else
            {
                this.Trace(TraceEventType.Error, "Request not sent!:{0}", request);
            }
        }

        /// <summary>
        /// Checks the standard transaction header on the service sdu (datagram).
        /// </summary>
        /// <param name="transactionId">
        /// The transaction id.
        /// </param>
        /// <param name="sdu">
        /// The service datagram used for checking the transaction identifier.
        /// </param>
        /// <returns>
        /// Is true if the transation identifier was found to be OUR response.
        /// </returns>
        private static bool IsOurResponse(ushort transactionId, QmuxSdu sdu)
        {
            var header = sdu as ServiceTransactionHeader;

            if (header != null)
            {
                return header.TransactionId == transactionId;
            }

            return false;
        }

        /// <summary>
        /// Signals the wait event in a safe manner.
        /// </summary>
        /// <param name="wait">Wait event handle.</param>
        private static void SafeSignalWaitHandle(System.Threading.ManualResetEvent wait)
        {
            if (wait.SafeWaitHandle != null && !wait.SafeWaitHandle.IsClosed)
            {
                wait.Set();
            }
        }

        /// <summary>
        /// Traces the specified string format.
        /// </summary>
        /// <param name="format">The string format.</param>
        /// <param name="args">The args.</param>
        private void Trace(string format, params object[] args)
        {
            this.Trace(TraceEventType.Verbose, format, args);
        }

        /// <summary>
        /// Traces the specified string format.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="format">The string format.</param>
        /// <param name="args">The args.</param>
        private void Trace(TraceEventType severity, string format, params object[] args)
        {
            if (this.Tracer != null)
            {
                var formatted = string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}: {1}",
                    this.apiWrapper.FriendlyName,
                    format);

                this.Tracer.Write(TraceCategory.Equipment, severity, formatted, args);
            }
        }
    }
}
