/*
 * SMS access through the mCore library. It connects on a port name at a baud rate, sends a message
 * to a receiver with a delivery report callback, and gets new-message notifications through a
 * callback. It also reads or clears the messages stored in a chosen message memory.
 */
using System;
using System.Collections.Generic;
using mCore;
using NORRIRA.Services;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;


namespace NORRIRA.Equipment.Data
{
    [CLSCompliant(false)]
    public interface IMCoreSmsWrapper
    {
        string SmsCentre { get; set; }
        bool Connect(String portName, BaudRate baudRate);
        void Disconnect();
        void EnableMessageNotification(Action<string, DateTime, int> messageNotificationCallback);
        bool EnableDeliveryReport { get; set; }
        string Send(string message, string receiver, Action<int, bool> deliveryReportCallback);
        [CLSCompliant(false)]
        IEnumerable<IMessage> GetStoredMessages(MessageMemory messageMemory);
        [CLSCompliant(false)]
        Int32 ClearInbox(MessageMemory messageMemory);
    }
}
