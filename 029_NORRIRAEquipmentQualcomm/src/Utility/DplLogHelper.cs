/*
 * Turns on logging for log code 0x11EB across a phone's interfaces when a log-mask setting enables
 * that code. The interface list comes from DplLogFactory for the product identity. When that list
 * is empty, the helper subscribes on the equipment monitor for the supported-interfaces response,
 * sends a query, and carries on from the response handler, which then unsubscribes itself. On
 * either path SendDplRequest sends one set-both-directions request per interface, followed by one
 * log frame covering all of them.
 */
using System;
using System.Linq;
using System.Threading;
using NORRIRA.Common.Qualcomm;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Utility
{
    using Data = NORRIRA.Core.Data;
    class DplLogHelper
    {
        private readonly NORRIRA.IdentityRepository.Identity productIdentity;
        private readonly Action<Data> sendRequest;
        private readonly Action<LogFrame> sendLog;
        /// <summary>
        /// This may be null, in which case the query path is skipped entirely.
        /// </summary>
        private readonly IEquipmentMonitor equipmentMonitor;

        internal DplLogHelper(
            Action<Data> sendRequest,
            Action<LogFrame> sendLog,
            IEquipmentMonitor equipmentMonitor,
            NORRIRA.IdentityRepository.Identity productIdentity)
        {
            this.sendRequest = sendRequest;
            this.equipmentMonitor = equipmentMonitor;
            this.productIdentity = productIdentity;
            this.sendLog = sendLog;
        }

        internal void TryEnableDplLog(LogMaskSettingsBase setting)
        {
            if (setting != null)
            {
                // Only code 0x11EB triggers activation; a null setting, or a mask without that
                // code, does nothing.
                if (setting.IsLogcodeEnabledInLogmask(0x11EB))
                {
                    DplLogActivation();
                }
            }
        }

        /// <summary>
        /// Setting logcode 0x000011EB for all different interfaces supported by phone
        /// Phone can support any of three interfaces regular,  Loopback or slimcontrol
        /// Phone supported interfaces will used GET_INTERFACES message 
        /// </summary>
        private void DplLogActivation()
        {
            var interfaces = DplLogFactory.Instance.GetInterfaces(productIdentity);
            if (!interfaces.Any())
            {
                // Without a monitor no response could be received, so nothing is sent and logging
                // stays off.
                if (equipmentMonitor == null)
                {
                    return;
                }

                // The subscription is made before the query is sent, so a quick response cannot
                // arrive before the handler is registered.
                equipmentMonitor.Subscribe(
                    ChannelCategory.Equipment,
                    new[] { DplGetSupportedInterfaces.ResponseIdentity },
                    this.OnDplGetSupportedInterfaceRespose);
                sendRequest(new DplGetSupportedInterfaces().Request);
                return;
            }

            this.SendDplRequest(interfaces);
        }

        private void OnDplGetSupportedInterfaceRespose(DataModel.Message message)
        {
            // A message that is null, has another identity or fails to decode sends nothing, but
            // it still reaches the unsubscribe below, so the handler acts on a single delivery.
            if (message != null && message.IsMessage(DplGetSupportedInterfaces.ResponseIdentity))
            {
                var dplInterfaceResponse =
                    message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDplGetSupportedInterfacesResponse;
                if (dplInterfaceResponse != null && dplInterfaceResponse.TryDecodeMessage())
                {
                    this.SendDplRequest(dplInterfaceResponse.IidArray);
                }
            }

            // Removing the handler stops a later response from sending the interface requests a
            // second time.
            this.equipmentMonitor.Unsubscribe(
                ChannelCategory.Equipment,
                this.OnDplGetSupportedInterfaceRespose);
        }

        private void SendDplRequest(System.Collections.Generic.IEnumerable<byte> interfaces)
        {
            // An array is reused as it is; any other sequence is copied once, so the loop and the
            // combined frame see the same interfaces.
            var availableInterfaces = interfaces as byte[] ?? interfaces.ToArray();
            foreach (byte currentInterface in availableInterfaces)
            {
                sendRequest(new DplSetBothDirections(currentInterface).Request);
                // With n interfaces the method blocks the calling thread for about 10n + 50 ms,
                // for example 80 ms for three interfaces.
                Thread.Sleep(10);
            }

            Thread.Sleep(50);
            // The combined frame uses the request report header and carries every interface in one
            // payload.
            sendLog(new LogFrame(
                LogFrame.RequestReportHeader,
                DplSetBothDirections.AllInterfacesInOneMessage(availableInterfaces)));
        }
    }
}
