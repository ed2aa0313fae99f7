namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using mCore;

    /// <summary>
    /// Wrapper class for mCore.SmsLib
    /// </summary>
    [Serializable]
    public class MCoreSmsWrapper : IDisposableImpl, IMCoreSmsWrapper
    {
        /// <summary>
        /// The mCore library object
        /// </summary>
        [NonSerialized]
        private SMS smsLib;

        /// <summary>
        /// Gets or sets the SMS centre
        /// </summary>
        public string SmsCentre
        {
            get { return smsLib.SMSC; }
            set { smsLib.SMSC = value; }
        }

        /// <summary>
        /// Connects the specified port name.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <param name="baudRate">The baud rate.</param>
        /// <returns>
        ///   <c>true</c>, if MCore connected with mobile successfully; otherwise <c>false</c>.
        /// </returns>
        [CLSCompliant(false)]
        public bool Connect(string portName, BaudRate baudRate)
        {
            if (smsLib != null)
            {
                Tracer.Write(
                    TraceCategory.CoreEquipment,
                    TraceEventType.Error,
                    Properties.Resources.SmsLibError);

                throw new InvalidOperationException(Properties.Resources.SmsLibError);
            }

            smsLib = new SMS();
            License license = smsLib.License();
            license.Company = Properties.Resources.License;
            license.LicenseType = Properties.Resources.Type;
            license.Key = Properties.Resources.Key;
            smsLib.Port = portName;
            smsLib.BaudRate = baudRate;
            smsLib.DisableCheckPIN = true;
            smsLib.LongMessage = LongMessage.LinkMessages;
            return smsLib.Connect();
        }

        /// <summary>
        /// Disconnects from the mobile.
        /// </summary>
        public void Disconnect()
        {
            if (smsLib != null)
            {
                smsLib.Disconnect();
                smsLib.Dispose();
                smsLib = null;
            }
        }

        /// <summary>
        /// Enables the message notification.
        /// </summary>
        /// <param name="messageNotificationCallback">Callback that handle the message received.</param>
        public void EnableMessageNotification(Action<string, DateTime, int> messageNotificationCallback)
        {
            smsLib.NewMessageIndication = true;
            smsLib.AutoDeleteNewMessage = true;
            smsLib.NewMessageReceived += (sender, args) =>
            {
                try
                {
                    messageNotificationCallback(args.TextMessage, args.TimeStamp, args.TimeZone);
                }
                catch
                {
                }
            };
        }

        /// <summary>
        /// Gets or sets a value indicating whether delivery report is enabled.
        /// </summary>
        public bool EnableDeliveryReport
        {
            get { return smsLib.DeliveryReport; }
            set { smsLib.DeliveryReport = value; }
        }

        /// <summary>
        /// Send a short message.
        /// </summary>
        /// <param name="message">The short message text.</param>
        /// <param name="receiver">The message receiver.</param>
        /// <param name="deliveryReportCallback">Callback that handle the received delivery report.</param>
        /// <returns>The message references.</returns>
        public string Send(string message, string receiver, Action<int, bool> deliveryReportCallback)
        {
            smsLib.NewDeliveryReport += (sender, args) =>
            {
                try
                {
                    deliveryReportCallback(args.MessageReference, args.Status);
                }
                catch
                {
                }
            };

            return smsLib.SendSMS(receiver, message);
        }

        /// <summary>
        /// Gets the messages stored in the inbox.
        /// </summary>
        /// <param name="messageMemory">The current message memory.</param>
        /// <returns>The messages.</returns>
        [CLSCompliant(false)]
        public IEnumerable<IMessage> GetStoredMessages(MessageMemory messageMemory)
        {
            smsLib.MessageMemory = messageMemory;
            smsLib.Inbox().Refresh();
            return smsLib.Inbox().OfType<IMessage>();
        }

        /// <summary>
        /// Clears all messages in the message box.
        /// </summary>
        /// <param name="messageMemory">The current message memory.</param>
        /// <returns>Number of deleted messages.</returns>
        [CLSCompliant(false)]
        public int ClearInbox(MessageMemory messageMemory)
        {
            smsLib.MessageMemory = messageMemory;
            smsLib.Inbox().Refresh();

            int numberOfMessages = smsLib.Inbox().Count;
            Tracer.Write(
                TraceCategory.CoreEquipment,
                TraceEventType.Verbose,
                string.Format(Properties.Resources.SmsClearInbox, numberOfMessages));

            if (smsLib.Inbox().HasMessages)
            {
                smsLib.Inbox().Clear();
            }

            return numberOfMessages;
        }

        /// <summary>
        /// Overrides this instance to perform dispose of managed resources.
        /// </summary>
        /// <param name="disposing">The value indicating whether managed resources
        /// should be disposed as well.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (smsLib != null)
                {
                    smsLib.Dispose();
                    smsLib = null;
                }
            }
        }
    }
}
