namespace NORRIRA.Refinement.PCTEL.PctelScan.EquipmentInformation
{
    using EquipmentHealth = NORRIRA.Business.EquipmentHealth;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Common.LANSARO.Codes;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Determines the equipment health based on protocol messages.
    /// The logic for equipment health is based on the device status in messages, so all messages that contains the device status
    /// are registered in the activation.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PctelScan)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelPilotScanMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelScanDataDropMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelStopScanMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelPilotScanDataMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.TOPN_PILOT_SCAN_MESSAGE)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelTopNPilotScanData)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelTimeslotScanMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelWcdmaScanUsingRfPathProtocol)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelSpectrumAnalysisMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelSpectrumAnalysisDataMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelRssiScanMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelRssiScanDataMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PCTEL_CDMA_CODE_DOMAIN_SCAN_RESPONSE)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PCTEL_Code_Domain_Scan_Data_Message_Response)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelEnhancedPowerScanMessageResponse)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelEnhancedPowerScanDataMessageResponse)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelBchTopNScanMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelBchTopNDataMessage)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.Immediate_Pilot_Scan)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelTopNSignalScanMessageResponse)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelTopNSignalScanDataMessageResponse)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelUserConfigureReceiverResponse)]
    [ComposerDependencyAttribute(PctelScanMessageIdentity.PctelUnsolicitedErrorMessageResponse)]
    [ComposerDependencyAttribute(InternalMessageIdentity.PROTOCOL_NO_DATA_TIMEOUT_REPORT)]
    [ComposerDependencyAttribute(InternalMessageIdentity.InternalDeviceConnect)]
    [ComposerDependencyAttribute(InternalMessageIdentity.InternalDeviceDisconnect)]
    public class EquipmentHealthComposer : NORRIRA.InformationElement.EquipmentHealthComposer
    {
        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelCodeDomainScanDataMessageResponse(PctelCodeDomainScanDataMessageResponse msg)
        {
            // A message that fails to decode is dropped and leaves health untouched. Status is
            // read only after decoding succeeds.
            if (msg.TryDecodeMessage() == true)
            {
                // The status is cast to int before becoming MessageStatus, so it is matched by
                // numeric value alone. The scanner's status codes must keep the same numbers as
                // MessageStatus, or IsDeviceError will judge the wrong code.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    // The health entry is stamped with the message's own UtcTime, so the record
                    // follows the measurement timeline.
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelCodeDomainScanMessageResponse(PctelCodeDomainScanMessageResponse msg)
        {
            // Same rule as the code-domain data handler: only a decoded message whose status is a
            // device error records an error.
            if (msg.TryDecodeMessage() == true)
            {
                // The int cast makes the match purely numeric, as in the other scan-response
                // handlers.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelEnhancedPowerScanDataMessageResponse(PctelEnhancedPowerScanDataMessageResponse msg)
        {
            // Undecodable enhanced-power data is skipped without any health change.
            if (msg.TryDecodeMessage() == true)
            {
                // The status is converted to MessageStatus by its number, so both codings must
                // agree on values.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelEnhancedPowerScanMessageResponse(PctelEnhancedPowerScanMessageResponse msg)
        {
            // Only a decoded response is examined; a decode failure is not treated as a device
            // fault.
            if (msg.TryDecodeMessage() == true)
            {
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelPilotScanDataMessage(PctelPilotScanDataMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // A status that is not a device error leaves health as it is. Normal scan data
                // never makes the device healthy.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // This Status is the scanner's PctelStatus, whose codes are MessageStatus's.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelRssiScanDataMessage(PctelRssiScanDataMessage msg)
        {
            // RSSI data is judged by its status only after decoding succeeds.
            if (msg.TryDecodeMessage() == true)
            {
                // No cast is needed here; the status is passed to IsDeviceError as it is.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelRssiScanMessage(PctelRssiScanMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // The same status check applies to the RSSI scan response as to its data messages.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelScanDataDropMessage(PctelScanDataDropMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // A data-drop message counts as an error only when its status reports a device
                // error. The drop by itself changes nothing here.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelSpectrumAnalysisMessage(PctelSpectrumAnalysisMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // Spectrum-analysis responses use the status type directly, with no int cast.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }
        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelSpectrumAnalysisDataMessage(PctelSpectrumAnalysisDataMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // Spectrum data follows the same rule: only a device error status records an
                // error.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelPilotScanMessage(PctelPilotScanMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // The status is matched by number, as in the other pilot-scan handlers.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelTimeslotScanDataMessage(PctelTimeslotScanDataMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // Timeslot data with a normal status leaves the current health untouched.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelTimeslotScanMessage(PctelTimeslotScanMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // The timeslot scan response is checked the same way as its data messages.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelTopNPilotScanDataMessage(PctelTopNPilotScanDataMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // Top-N pilot data records an error only for a device error status.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelTopNPilotScanMessage(PctelTopNPilotScanMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // The same numeric status match applies to the top-N pilot scan response.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelBchTopNDataMessage(PctelBchTopNDataMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // BCH top-N data is judged only by its decoded status.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelBchTopNScanMessage(PctelBchTopNScanMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // The BCH top-N scan response follows the same rule as its data messages.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelImmediatePilotScanMessage(PctelImmediatePilotScanMessage msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // The immediate pilot scan response records an error only for a device error
                // status.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelTopNSignalScanDataMessageResponse(PctelTopNSignalScanDataMessageResponse msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // Top-N signal data with a device error status records an error at the message's
                // time.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelTopNSignalScanMessageResponse(PctelTopNSignalScanMessageResponse msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // The top-N signal scan response is checked the same way as its data messages.
                if (ExtendsMessageStatus.IsDeviceError((MessageStatus)(int)msg.Status))
                {
                    CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
                }
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelUserConfigureReceiverResponse(PctelUserConfigureReceiverResponse msg)
        {
            // The && checks the status only after a successful decode. Swapping the operands would
            // read Status from a message that has not been decoded.
            if (msg.TryDecodeMessage() == true && ExtendsMessageStatus.IsDeviceError((MessageStatus)msg.Status))
            {
                CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnPctelUnsolicitedErrorMessageResponse(PctelUnsolicitedErrorMessageResponse msg)
        {
            // As above, the status is checked only once decoding has succeeded. An unsolicited
            // error that reports no device error leaves health unchanged.
            if (msg.TryDecodeMessage() == true && ExtendsMessageStatus.IsDeviceError((MessageStatus)msg.Status))
            {
                CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnInternalNoDataTimeout(InternalProtocolNoDataTimeout msg)
        {
            // The timeout carries no status to test. A decoded timeout alone means data has
            // stopped arriving, so it always records an error.
            if (msg.TryDecodeMessage() == true)
            {
                // The timeout's own UtcTime stamps the error, placing it where the data stopped on
                // the measurement timeline.
                CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnInternalDeviceConnect(InternalDeviceConnect msg)
        {
            // Connect is the only handler here that records a healthy state. Every other handler
            // can only record an error.
            if (msg.TryDecodeMessage() == true)
            {
                // The connect message's UtcTime marks when the device became healthy.
                CreateHealthy(msg.UtcTime);
            }
        }

        /// <summary>
        /// The method is called when we are receiving messages that has
        /// been subscribed on. This is done in the OnActivate.
        /// </summary>
        /// <param name="msg">the incoming message</param>
        private void OnInternalDeviceDisconnect(InternalDeviceDisconnect msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Error);
            }
        }

        /// <summary>
        /// Executed when the IE process is started.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "This is the pattern we want to use.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we want to use.")]
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a message type with an identity test, so a handler sees only
            // messages of its own identity. A new message needs both a ComposerDependency
            // attribute on the class and an entry here. Without the entry here, its handler is
            // never called.
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<PctelCodeDomainScanDataMessageResponse>(msg => msg.IsMessage(PctelScanMessageIdentity.PCTEL_Code_Domain_Scan_Data_Message_Response), OnPctelCodeDomainScanDataMessageResponse),
                  ComposerTaskBuilder.Receive<PctelCodeDomainScanMessageResponse>(msg => msg.IsMessage(PctelScanMessageIdentity.PCTEL_CDMA_CODE_DOMAIN_SCAN_RESPONSE), OnPctelCodeDomainScanMessageResponse),
                  ComposerTaskBuilder.Receive<PctelEnhancedPowerScanDataMessageResponse>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelEnhancedPowerScanDataMessageResponse), OnPctelEnhancedPowerScanDataMessageResponse),
                  ComposerTaskBuilder.Receive<PctelEnhancedPowerScanMessageResponse>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelEnhancedPowerScanMessageResponse), OnPctelEnhancedPowerScanMessageResponse),
                  ComposerTaskBuilder.Receive<PctelPilotScanDataMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelPilotScanDataMessage), OnPctelPilotScanDataMessage),
                  ComposerTaskBuilder.Receive<PctelPilotScanMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelPilotScanMessage), OnPctelPilotScanMessage),
                  ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelStopScanMessage), OnPctelStopScanMessage),
                  ComposerTaskBuilder.Receive<PctelRssiScanDataMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelRssiScanDataMessage), OnPctelRssiScanDataMessage),
                  ComposerTaskBuilder.Receive<PctelRssiScanMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelRssiScanMessage), OnPctelRssiScanMessage),
                  ComposerTaskBuilder.Receive<PctelScanDataDropMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelScanDataDropMessage), OnPctelScanDataDropMessage),
                  ComposerTaskBuilder.Receive<PctelSpectrumAnalysisMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelSpectrumAnalysisMessage), OnPctelSpectrumAnalysisMessage),
                  ComposerTaskBuilder.Receive<PctelSpectrumAnalysisDataMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelSpectrumAnalysisDataMessage), OnPctelSpectrumAnalysisDataMessage),
                  ComposerTaskBuilder.Receive<PctelTimeslotScanDataMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelWcdmaScanUsingRfPathProtocol), OnPctelTimeslotScanDataMessage),
                  ComposerTaskBuilder.Receive<PctelTimeslotScanMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelTimeslotScanMessage), OnPctelTimeslotScanMessage),
                  ComposerTaskBuilder.Receive<PctelTopNPilotScanDataMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelTopNPilotScanData), OnPctelTopNPilotScanDataMessage),
                  ComposerTaskBuilder.Receive<PctelTopNPilotScanMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.TOPN_PILOT_SCAN_MESSAGE), OnPctelTopNPilotScanMessage),
                  ComposerTaskBuilder.Receive<PctelBchTopNDataMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelBchTopNDataMessage), OnPctelBchTopNDataMessage),
                  ComposerTaskBuilder.Receive<PctelBchTopNScanMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelBchTopNScanMessage), OnPctelBchTopNScanMessage),
                  ComposerTaskBuilder.Receive<PctelImmediatePilotScanMessage>(msg => msg.IsMessage(PctelScanMessageIdentity.Immediate_Pilot_Scan), OnPctelImmediatePilotScanMessage),
                  ComposerTaskBuilder.Receive<PctelTopNSignalScanDataMessageResponse>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelTopNSignalScanDataMessageResponse), OnPctelTopNSignalScanDataMessageResponse),
                  ComposerTaskBuilder.Receive<PctelTopNSignalScanMessageResponse>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelTopNSignalScanMessageResponse), OnPctelTopNSignalScanMessageResponse),
                  ComposerTaskBuilder.Receive<PctelUserConfigureReceiverResponse>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelUserConfigureReceiverResponse), OnPctelUserConfigureReceiverResponse),
                  ComposerTaskBuilder.Receive<PctelUnsolicitedErrorMessageResponse>(msg => msg.IsMessage(PctelScanMessageIdentity.PctelUnsolicitedErrorMessageResponse), OnPctelUnsolicitedErrorMessageResponse),
                  ComposerTaskBuilder.Receive<InternalProtocolNoDataTimeout>(msg => msg.IsMessage(InternalMessageIdentity.PROTOCOL_NO_DATA_TIMEOUT_REPORT), OnInternalNoDataTimeout),
                  ComposerTaskBuilder.Receive<InternalDeviceConnect>(msg => msg.IsMessage(InternalMessageIdentity.InternalDeviceConnect), OnInternalDeviceConnect),
                  ComposerTaskBuilder.Receive<InternalDeviceDisconnect>(msg => msg.IsMessage(InternalMessageIdentity.InternalDeviceDisconnect), OnInternalDeviceDisconnect));
        }
        /// <summary>
        /// The method will create a default instance.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance that shares no state with this one.
            return new EquipmentHealthComposer();
        }
    }
}
