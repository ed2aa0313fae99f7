/*
 * Probes a device on a channel for its product name, software revision, IMEI and IMSI. Detect
 * clears the previous values, loads the message identifiers for the channel's producer, and
 * returns the OnDetect iterator, which does nothing until a CCR dispatcher steps through it.
 * OnDetect opens a port of the configured type and sends start-logging and UE access requests. It
 * then waits on responsePort, where OnPortData posts true once it decodes a UE-id message and a
 * 3-second timer posts false. If the first wait does not end in success, a ciphering access
 * request gets a second wait, and the port is then released and disposed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Globalization;
using Microsoft.Practices.Unity;
using Microsoft.Ccr.Core;
using NORRIRA.Equipment.Datang.Port;
using NORRIRA.Equipment.Datang.Message;
using NORRIRA.Equipment.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Core;
using NORRIRA.Equipment.Datang.LogBuilders;
using NORRIRA.Equipment.Norvelio.Port;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Equipment.Datang
{
    internal class DatangInterfaceDetector : IDisposableImpl
    {
        /// <summary>
        /// Carries the outcome of each wait in OnDetect: true from OnPortData once IMEI and IMSI
        /// are decoded, false from the confirmation timer.
        /// </summary>
        private Port<bool> responsePort;
        private IMessageIdentificationManager messageIdentificationManager;
        /// <summary>
        /// Filled by Detect and read by OnPortData on every incoming frame, so Detect must run
        /// before any port data arrives.
        /// </summary>
        private IList<IMessageIdentifier> messageIdentifiers;
        /// <summary>
        /// Must have a constructor that takes the port name content and must implement
        /// INorvelioPort; otherwise the `as` cast yields null and the event subscription in
        /// OnDetect throws.
        /// </summary>
        private System.Type portType;

        public DatangInterfaceDetector(IMessageIdentificationManager messageIdentificationManager, System.Type portType)
        {
            responsePort = new Port<bool>();
            this.messageIdentificationManager = messageIdentificationManager;
            this.portType = portType;
        }

        /// <summary>
        /// Success is not reset here, so it only changes once OnDetect reaches a wait and a value
        /// is received.
        /// </summary>
        public IEnumerator<ITask> Detect(EquipmentChannelDescriptor equipmentChannelDescriptor)
        {
            Name = string.Empty;
            Revision = string.Empty;
            IMEI = string.Empty;
            IMSI = string.Empty;

            // Only identifiers for this channel's producer are used, so OnPortData recognises only
            // that producer's message formats.
            messageIdentifiers = messageIdentificationManager.GetIdentifiers(new NORRIRA.IdentityRepository.ProducerIdentity[] { equipmentChannelDescriptor.ProducerIdentity });

            return OnDetect(equipmentChannelDescriptor);
        }

        public string Name
        {
            get { return name; }
            private set { name = value; }
        }
        private string name;

        public string Revision
        {
            get { return revision; }
            private set { revision = value; }
        }
        private string revision;

        public string IMEI
        {
            get { return imei; }
            private set { imei = value; }
        }
        private string imei;

        public string IMSI
        {
            get { return imsi; }
            private set { imsi = value; }
        }
        private string imsi;

        public bool Success
        {
            get { return success; }
            private set { success = value; }
        }
        private bool success;

        /// <summary>
        /// Only the manager and identifier references are dropped; responsePort is left as it is.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                messageIdentificationManager = null;
                messageIdentifiers = null;
            }
        }

        private IEnumerator<ITask> OnDetect(EquipmentChannelDescriptor equipmentChannelDescriptor)
        {
            INorvelioPort datangPort = null;
            StartLogging startLogging = null;
            UeAccessCiphering ueAccessCiphering = null;
            Handler<bool> response = null;
            Handler<bool> confirmation = null;
            UeAccess ueAccess = null;
            UeRelease ueRelease = null;
            StopLogging stopLogging = null;
            System.Timers.Timer confirmationTimer = null;
            System.Timers.ElapsedEventHandler confirmationTimerCallback = null;

            // The port type is chosen at run time, and the port is given the channel's port name.
            datangPort = Activator.CreateInstance(portType, equipmentChannelDescriptor.PortName.Content) as INorvelioPort;
            datangPort.DataReceived += OnPortData;

            // If activation fails, no request is sent, no wait happens, and the port is disposed
            // straight away.
            if (datangPort.Activate())
            {
                startLogging = new StartLogging();
                ueAccessCiphering = new UeAccessCiphering();
                ueAccess = new UeAccess();
                ueRelease = new UeRelease();
                stopLogging = new StopLogging();

                // 3000 ms is the longest each wait runs before a false result is posted.
                confirmationTimer = new System.Timers.Timer(TimeSpan.FromSeconds(3).TotalMilliseconds);
                // The `??` builds the handler delegate once, and the same instance is reused for
                // the subscription.
                confirmationTimer.Elapsed += confirmationTimerCallback ?? (confirmationTimerCallback = OnConfirmationTimerTimeout);
                confirmationTimer.Start();

                datangPort.Write(startLogging.Request);

                System.Threading.Thread.Sleep(100);

                datangPort.Write(ueAccess.Request);

                // A non-persistent receive takes one bool from responsePort, passes it to
                // OnResponse, and then resumes the iterator.
                yield return Arbiter.Receive(false, responsePort, response ?? (response = OnResponse));

                // Stopping the timer here ends further timeout posts after the first outcome is
                // known.
                confirmationTimer.Stop();

                // A timeout on the plain access request leads to one more attempt with the
                // ciphering variant, timed by the same 3-second timer.
                if (!Success)
                {
                    confirmationTimer.Start();
                    datangPort.Write(ueAccessCiphering.Request);
                    yield return Arbiter.Receive(false, responsePort, confirmation ?? (confirmation = OnConfirmation));
                    confirmationTimer.Stop();
                }

                // The release and stop-logging requests are sent whether or not detection
                // succeeded.
                datangPort.Write(ueRelease.Request);

                datangPort.Write(stopLogging.Request);

                // Unsubscribing before deactivation stops frames from reaching OnPortData after
                // the port is closed.
                datangPort.DataReceived -= OnPortData;
                datangPort.Deactivate();
            }

            (datangPort as IDisposable).Dispose();
        }

        private void OnPortData(object sender, EventArgs args)
        {
            NORRIRA.Equipment.Datang.Port.PortDataEventArgs messageEventArgs = args as NORRIRA.Equipment.Datang.Port.PortDataEventArgs;
            if (messageEventArgs != null)
            {
                foreach (IMessageIdentifier messageIdentifier in messageIdentifiers)
                {
                    // Each identifier is handed the same raw data, wrapped as a response-report
                    // frame, and a match is then tested by its message type.
                    NORRIRA.DataModel.Message message = messageIdentifier.IdentifyMessage(new LogFrame(LogFrame.ResponseReportHeader, messageEventArgs.Data));
                    NorvelioAccessConfirmFromUe accessConfirm = message as NorvelioAccessConfirmFromUe;

                    // An access confirmation only sets Name and, when present, Revision; it does
                    // not post to responsePort, so it does not end the wait.
                    if (accessConfirm != null && accessConfirm.TryDecodeMessage() && accessConfirm.OptionalProductInfo != null)
                    {
                        Name = accessConfirm.OptionalProductInfo.ProductName.stringBuffer.String;

                        if (accessConfirm.OptionalProductInfo.OptionalPecker != null)
                        {
                            Revision = accessConfirm.OptionalProductInfo.OptionalPecker.PeckerUeSoftwareVersion.stringBuffer.String;
                        }
                    }

                    DatangUeIds ueIds = message as DatangUeIds;
                    // Only a decoded UE-id message with an optional UE id present completes
                    // detection.
                    if (ueIds != null && ueIds.TryDecodeMessage() && ueIds.parameters.OptionalUeId != null)
                    {
                        StringBuilder sb = new StringBuilder();
                        // Each character's numeric value is written out in decimal, so characters
                        // with values 3, 5 and 4 produce "354".
                        foreach (Char ch in ueIds.parameters.OptionalUeId.Imei.Data.CharArray)
                        {
                            sb.Append(((int)ch).ToString(CultureInfo.InvariantCulture));
                        }
                        IMEI = sb.ToString();

                        sb = new StringBuilder();
                        foreach (Char ch in ueIds.parameters.OptionalUeId.Imsi.Data.CharArray)
                        {
                            sb.Append(((int)ch).ToString(CultureInfo.InvariantCulture));
                        }
                        IMSI = sb.ToString();

                        // This is the only place true is posted, so Success becomes true only
                        // after IMEI and IMSI are set.
                        responsePort.Post(true);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread; posting false lets the waiting iterator resume with failure.
        /// </summary>
        private void OnConfirmationTimerTimeout(Object s, System.Timers.ElapsedEventArgs e)
        {
            responsePort.Post(false);
        }

        /// <summary>
        /// Handles the first wait; OnConfirmation handles the ciphering retry, and both store the
        /// received value in Success.
        /// </summary>
        private void OnResponse(bool success)
        {
            Success = success;
        }

        private void OnConfirmation(bool success)
        {
            Success = success;
        }

    }
}
