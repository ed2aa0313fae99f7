/*
 * Judges the health of a modem from its AT command traffic, connect and disconnect events, network
 * errors, failed service runs and cached radio readings, raising an OperationalProblem or a
 * healthy state through the base composer. Handler yields one batch of receive tasks per loop
 * pass, and each handler updates shared fields before the next batch is built. The fields
 * atCommand and baseTime together track one pending AT command. A 180-second timeout is added to
 * the batch only while a command is pending. Mode, radio technology and signal values are cached
 * so OnNetworkConnectError can tell if the device is in service.
 */
namespace NORRIRA.Refinement.Qualcomm.EquipmentInformation
{
    using Microsoft.Practices.Unity;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;

    // Ties the composer to one producer and a list of model identities, and declares the messages,
    // information elements and services that Handler receives; the GUIDs are used as they stand.
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerModelIdentity("{394CF36C-A7E3-4298-B393-C8936EB728AA}"), ComposerModelIdentity("{3F7E9378-7BA3-4B67-9721-7B7F733CCCCA}"), ComposerModelIdentity("{42F5F08A-6683-4A7E-BF86-DFFA2C4CB7C9}"), ComposerModelIdentity("{493721B4-EBEC-4ef9-8C91-3466D02E248E}"), ComposerModelIdentity("{5B528B2E-3EBB-4C0E-985F-AD08E9F47B62}"), ComposerModelIdentity("{68C0B9AB-E84F-4dba-85F4-F0B905604171}"), ComposerModelIdentity("{73DC0A31-42F7-434F-B82D-E30670597FE0}"), ComposerModelIdentity("{B10D0EFA-0902-4556-8873-1B8A56EAA033}"), ComposerModelIdentity("{B04BA4D9-8186-4942-9248-58C56E103BA8}"), ComposerModelIdentity("{BD9F455D-24F1-4AFD-A27E-B6585F88CEC9}"), ComposerModelIdentity("{C13556BB-6C0F-47b7-9702-EE7DCCB29809}"), ComposerModelIdentity("{D1C6BFDA-F1FE-4da5-8C25-B4A4A166B82A}"), ComposerModelIdentity("{D7DB8C52-3354-4555-A4A5-B70639AFCA16}"), ComposerModelIdentity("{D7890B13-7158-4bce-BC58-C0DA2E3BFFA7}"), ComposerModelIdentity("{EBE15CE6-3ADC-447f-B402-95CE7BCC603C}"), ComposerModelIdentity("{F63D7572-FE73-474B-80F0-D94D2DD9E678}"), ComposerModelIdentity("{12BB91CA-479D-4a3d-989E-75E5C07D03F3}"), ComposerModelIdentity("{18B6B3D7-8F92-4695-85B2-26A12712F47A}"), ComposerModelIdentity("{F8876659-390B-4162-9CA6-9E893065680B}"), ComposerModelIdentity("{1C3460BA-1DF6-42F5-8607-0BF169B6BC3A}"), ComposerModelIdentity("{2BEE5A0D-C6BC-48DF-8E3A-7E4673EE4298}"), ComposerModelIdentity("{359CD58D-E5B7-4bf2-B6BB-5A6427D896FD}"), ComposerModelIdentity("{3FDD7592-901D-44BB-A5B0-AC57203F84E9}"), ComposerModelIdentity("{4D36E96D-E325-11CE-BFC1-08002BE10318}"), ComposerModelIdentity("{0A4C2B1C-D7ED-4f03-9C56-81828B6AD062}"), ComposerModelIdentity("{4D36E972-E325-11CE-BFC1-08002BE10318}"), ComposerModelIdentity("{590543C1-B420-4353-90ED-081DDEC84163}"), ComposerModelIdentity("{A64CE03C-380B-4861-A43F-F52C0E74D5E6}"), ComposerModelIdentity("{C88F3A85-B74F-43AA-BD17-AE4211FAF87F}"), ComposerModelIdentity("{CEC4FB04-93F4-463A-B98C-137A40FF7497}"), ComposerModelIdentity("{75278906-C52A-47d1-B1F3-9412E7F27089}"), ComposerDependency(InformationElementIdentity.NetworkDisconnectError), ComposerDependency(MessageIdentity.InternalAtResponse), ComposerDependency(MessageIdentity.InternalDeviceDisconnect), ComposerDependency(MessageIdentity.InternalDeviceConnect), ComposerDependency(MessageIdentity.AttachRequest), ComposerDependency(MessageIdentity.Connect), ComposerDependency(InformationElementIdentity.NetworkConnectError), ComposerDependency(MessageIdentity.InternalAtCommand), ComposerDependency(InformationElementIdentity.Mode), ComposerDependency(InformationElementIdentity.RadioTechnology), ComposerDependency(InformationElementIdentity.GsmServingSignalStrengthSub), ComposerDependency(InformationElementIdentity.WcdmaServingCpichRscp), ComposerDependency(InformationElementIdentity.EpsServingCellRsrp), ComposerDependency(ServiceIdentity.NetworkConnect), ComposerDependency(ServiceIdentity.NetworkDisconnect), ComposerDependency(ServiceIdentity.Dial), ComposerDependency(true)]
    public class EquipmentHealthComposer : NORRIRA.InformationElement.EquipmentHealthComposer
    {
        // Same value as the 180.0-second literal passed to ComposerTaskBuilder.Timeout in Handler.
        private const int TimeoutInSeconds = 180;
        // Same value as the -95.0 literal that each IsIn...Service check compares against.
        private const double LowestValidSignalstrength = -95.0;
        // This sub-cause is compared in OnNetworkConnectError; it is the one case that is ignored
        // while the device is out of service.
        private const uint GenericMobileBroadbandFailure = 0x80548212;
        // Text of the AT command still waiting for a response; an empty string means none is
        // pending.
        private string atCommand;
        // UTC time of the pending AT command, which is the start of the timeout; null means no
        // timeout task is built in Handler.
        private UtcTime baseTime;
        // Latest mode; set to Unknown when the element is out of context.
        private ModeValue mode;
        private NORRIRA.IdentityRepository.RadioTechnology radioTechnology;
        // The three signal values are in dBm, or null when no in-context reading has arrived; only
        // IsDeviceInService reads them.
        private double? gsmRxlev;
        private double? wcdmaCpichRscp;
        private double? lteRsrp;

        // Starts with an empty string so the first Length and ToUpper calls on LastAtCommand act
        // on a non-null string.
        public EquipmentHealthComposer()
        {
            this.atCommand = string.Empty;
        }

        // Wraps the Handler iterator, so the composer task asks it for its next batch of receive
        // tasks on each pass.
        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(new IteratorComposerHandler(this.Handler));
        }

        // Returns a new instance whose cached state is empty.
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EquipmentHealthComposer();
        }

        // Loops forever, building the batch again on each pass so that a change to baseTime made
        // by the last handler selects the branch next time.
        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // A pending command (baseTime set) adds a Timeout task that fires 180 seconds
                // after baseTime and calls OnTimeout; the other receives match the else branch.
                if (this.baseTime != null)
                {
                    yield return ComposerTaskBuilder.Multi(new IComposerTask[] { ComposerTaskBuilder.Receive<InternalAtCommand>(msg => msg.IsMessage(MessageIdentity.InternalAtCommand), new ComposerHandler<InternalAtCommand>(this.OnInternalAtCommand)), ComposerTaskBuilder.Receive<InternalAtResponse>(msg => msg.IsMessage(MessageIdentity.InternalAtResponse), new ComposerHandler<InternalAtResponse>(this.OnInternalAtResponse)), ComposerTaskBuilder.Receive<InternalDeviceDisconnect>(msg => msg.IsMessage(MessageIdentity.InternalDeviceDisconnect), new ComposerHandler<InternalDeviceDisconnect>(this.OnInternalDeviceDisconnect)), ComposerTaskBuilder.Receive<InternalDeviceConnect>(msg => msg.IsMessage(MessageIdentity.InternalDeviceConnect), new ComposerHandler<InternalDeviceConnect>(this.OnInternalDeviceConnect)), ComposerTaskBuilder.Receive<AttachRequest>(msg => msg.IsMessage(MessageIdentity.AttachRequest), new ComposerHandler<AttachRequest>(this.OnAttachRequest)), ComposerTaskBuilder.Receive<Connect>(msg => msg.IsMessage(MessageIdentity.Connect), new ComposerHandler<Connect>(this.OnConnect)), ComposerTaskBuilder.Receive<NetworkConnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkConnectError), new ComposerHandler<NetworkConnectError>(this.OnNetworkConnectError)), ComposerTaskBuilder.Receive<NetworkDisconnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkDisconnectError), new ComposerHandler<NetworkDisconnectError>(this.OnNetworkDisconnectError)), ComposerTaskBuilder.Receive<global::NORRIRA.Domain.ServiceModel.ServiceInformation>(iid => iid.IsServiceInformation(), new ComposerHandler<global::NORRIRA.Domain.ServiceModel.ServiceInformation>(this.OnServiceInformation)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), new ComposerHandler<global::NORRIRA.InformationElement.Mode>(this.OnMode)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<global::NORRIRA.InformationElement.RadioTechnology>(this.OnRadioTechnology)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.GsmServingSignalStrengthSub>(ie => ie.IsInformationElement(InformationElementIdentity.GsmServingSignalStrengthSub), new ComposerHandler<global::NORRIRA.InformationElement.GsmServingSignalStrengthSub>(this.OnGsmServingSignalStrengthSub)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.WcdmaServingCpichRscp>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCpichRscp), new ComposerHandler<global::NORRIRA.InformationElement.WcdmaServingCpichRscp>(this.OnWcdmaServingCpichRscp)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EpsServingCellRsrp>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellRsrp), new ComposerHandler<global::NORRIRA.InformationElement.EpsServingCellRsrp>(this.OnEpsServingCellRsrp)), ComposerTaskBuilder.Timeout(this.baseTime, TimeSpan.FromSeconds(180.0), new ComposerHandler<global::NORRIRA.Refinement.Composer.Timeout>(this.OnTimeout)) });
                }
                else
                {
                    // With no pending command there is no timeout, so a device that never sends an
                    // AT command is never reported by OnTimeout.
                    yield return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<InternalAtCommand>(msg => msg.IsMessage(MessageIdentity.InternalAtCommand), new ComposerHandler<InternalAtCommand>(this.OnInternalAtCommand)), ComposerTaskBuilder.Receive<InternalAtResponse>(msg => msg.IsMessage(MessageIdentity.InternalAtResponse), new ComposerHandler<InternalAtResponse>(this.OnInternalAtResponse)), ComposerTaskBuilder.Receive<InternalDeviceDisconnect>(msg => msg.IsMessage(MessageIdentity.InternalDeviceDisconnect), new ComposerHandler<InternalDeviceDisconnect>(this.OnInternalDeviceDisconnect)), ComposerTaskBuilder.Receive<InternalDeviceConnect>(msg => msg.IsMessage(MessageIdentity.InternalDeviceConnect), new ComposerHandler<InternalDeviceConnect>(this.OnInternalDeviceConnect)), ComposerTaskBuilder.Receive<AttachRequest>(msg => msg.IsMessage(MessageIdentity.AttachRequest), new ComposerHandler<AttachRequest>(this.OnAttachRequest)), ComposerTaskBuilder.Receive<Connect>(msg => msg.IsMessage(MessageIdentity.Connect), new ComposerHandler<Connect>(this.OnConnect)), ComposerTaskBuilder.Receive<NetworkConnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkConnectError), new ComposerHandler<NetworkConnectError>(this.OnNetworkConnectError)), ComposerTaskBuilder.Receive<NetworkDisconnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkDisconnectError), new ComposerHandler<NetworkDisconnectError>(this.OnNetworkDisconnectError)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), new ComposerHandler<global::NORRIRA.InformationElement.Mode>(this.OnMode)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<global::NORRIRA.InformationElement.RadioTechnology>(this.OnRadioTechnology)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.GsmServingSignalStrengthSub>(ie => ie.IsInformationElement(InformationElementIdentity.GsmServingSignalStrengthSub), new ComposerHandler<global::NORRIRA.InformationElement.GsmServingSignalStrengthSub>(this.OnGsmServingSignalStrengthSub)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.WcdmaServingCpichRscp>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCpichRscp), new ComposerHandler<global::NORRIRA.InformationElement.WcdmaServingCpichRscp>(this.OnWcdmaServingCpichRscp)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EpsServingCellRsrp>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellRsrp), new ComposerHandler<global::NORRIRA.InformationElement.EpsServingCellRsrp>(this.OnEpsServingCellRsrp)), ComposerTaskBuilder.Receive<global::NORRIRA.Domain.ServiceModel.ServiceInformation>(iid => iid.IsServiceInformation(), new ComposerHandler<global::NORRIRA.Domain.ServiceModel.ServiceInformation>(this.OnServiceInformation)) });
                }
            }
        }

        // True only when the mode is Online and the current radio technology has a reading above
        // -95 dBm. Example: Online, Utra, CPICH RSCP -80 gives true; the same with Gsm as the
        // technology gives false.
        private bool IsDeviceInService()
        {
            bool inService = this.mode == ModeValue.Online;
            inService &= (this.IsInGsmService() || this.IsInWcdmaService()) || this.IsInLteService();
            return inService;
        }

        // Checks only the GSM value and only while the radio technology is Gsm, so a stale GSM
        // reading does not count after a switch to another technology.
        private bool IsInGsmService()
        {
            if ((this.radioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Gsm) && (this.gsmRxlev != null))
            {
                double? gsmRxlev = this.gsmRxlev;
                // The test is strict, so exactly -95.0 does not count as in service; HasValue is
                // always true in this branch.
                if (gsmRxlev.GetValueOrDefault() > -95.0)
                {
                    return gsmRxlev.HasValue;
                }
            }
            return false;
        }

        // The LTE form of the check; counts only while the radio technology is E_UTRA.
        private bool IsInLteService()
        {
            if ((this.radioTechnology == NORRIRA.IdentityRepository.RadioTechnology.E_UTRA) && (this.lteRsrp != null))
            {
                double? lteRsrp = this.lteRsrp;
                if (lteRsrp.GetValueOrDefault() > -95.0)
                {
                    return lteRsrp.HasValue;
                }
            }
            return false;
        }

        // The WCDMA form of the check; counts only while the radio technology is Utra.
        private bool IsInWcdmaService()
        {
            if ((this.radioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Utra) && (this.wcdmaCpichRscp != null))
            {
                double? wcdmaCpichRscp = this.wcdmaCpichRscp;
                if (wcdmaCpichRscp.GetValueOrDefault() > -95.0)
                {
                    return wcdmaCpichRscp.HasValue;
                }
            }
            return false;
        }

        // Wrapper around atCommand that every handler uses to read or clear the pending command.
        private string LastAtCommand
        {
            get
            {
                return this.atCommand;
            }
            set
            {
                this.atCommand = value;
            }
        }

        // A pending ATH followed by an attach request counts as answered: the pending command and
        // its timeout are cleared without any health result.
        private void OnAttachRequest(AttachRequest msg)
        {
            // The comparison ignores case and surrounding spaces, so " ath" also matches; other
            // pending commands are left as they are.
            if (this.LastAtCommand.ToUpper(CultureInfo.InvariantCulture).Trim() == "ATH")
            {
                this.LastAtCommand = string.Empty;
                this.baseTime = null;
            }
        }

        // Same ATH rule as OnAttachRequest, applied when a Connect message arrives.
        private void OnConnect(Connect msg)
        {
            if (this.LastAtCommand.ToUpper(CultureInfo.InvariantCulture).Trim() == "ATH")
            {
                this.LastAtCommand = string.Empty;
                this.baseTime = null;
            }
        }

        // An out-of-context element clears the value to null, which makes IsInLteService false
        // until a new reading arrives.
        private void OnEpsServingCellRsrp(global::NORRIRA.InformationElement.EpsServingCellRsrp ie)
        {
            this.lteRsrp = ie.InContext ? ie.ToDouble(int.MaxValue, Unit.Dbm) : (double?)null;
        }

        // Same caching rule as the LTE value, for the GSM signal strength.
        private void OnGsmServingSignalStrengthSub(global::NORRIRA.InformationElement.GsmServingSignalStrengthSub ie)
        {
            this.gsmRxlev = ie.InContext ? ie.ToDouble(int.MaxValue, Unit.Dbm) : (double?)null;
        }

        // Messages that fail to decode are skipped and leave the state unchanged.
        private void OnInternalAtCommand(InternalAtCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new command arriving while an earlier one is still pending is reported as a
                // problem. Only baseTime is cleared here, so the old text stays in LastAtCommand
                // and the new command is not recorded or timed.
                if (this.LastAtCommand.Length > 0)
                {
                    Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] Command: [{0}] was not responded to with an AT Response.", new object[] { this.LastAtCommand });
                    this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                    this.baseTime = null;
                    return;
                }
                // A null command, or one whose text contains "<IGNORED AT COMMAND>" in any case,
                // starts no tracking.
                if ((msg.atCommand != null) && !msg.atCommand.stringBuffer.String.ToUpper(CultureInfo.InvariantCulture).Contains("<IGNORED AT COMMAND>"))
                {
                    this.LastAtCommand = msg.atCommand.stringBuffer.String;
                    // Setting baseTime here makes the next Handler pass include the 180-second
                    // timeout measured from this command's time.
                    this.baseTime = msg.UtcTime;
                }
            }
        }

        // Each decoded response ends the pending command, whatever its text, so a command is never
        // reported for a timeout once any response arrives.
        private void OnInternalAtResponse(InternalAtResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the pair "AT+CGACT=0,1" followed by a response of "ERROR" is reported; both
                // texts are compared ignoring case and surrounding spaces.
                if ((this.LastAtCommand.ToUpper(CultureInfo.InvariantCulture).Trim() == "AT+CGACT=0,1") && (msg.atResponse.ToString().ToUpper(CultureInfo.InvariantCulture).Trim() == "ERROR"))
                {
                    Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] AT+CGACT=0,1 Command was responded with [{0}]", new object[0]);
                    this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                }
                // Clearing both fields after the check makes the next Handler pass drop the
                // timeout.
                this.LastAtCommand = string.Empty;
                this.baseTime = null;
            }
        }

        // A decoded device connect reports a healthy state and discards any pending command, so a
        // command sent before the connect cannot time out later.
        private void OnInternalDeviceConnect(InternalDeviceConnect msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.CreateHealthy(msg.UtcTime);
                this.LastAtCommand = string.Empty;
                this.baseTime = null;
            }
        }

        // Only disconnect cause 3 is reported; other causes, and messages that fail to decode, are
        // ignored, and the pending command is left as it is.
        private void OnInternalDeviceDisconnect(InternalDeviceDisconnect msg)
        {
            if (msg.TryDecodeMessage() && (msg.DisconnectCause == 3))
            {
                Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] DeviceDisconnected", new object[0]);
                this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
            }
        }

        // Cached for IsDeviceInService; anything other than Online makes the device count as out
        // of service.
        private void OnMode(global::NORRIRA.InformationElement.Mode ie)
        {
            this.mode = ie.InContext ? ie.Value : ModeValue.Unknown;
        }

        // Only mobile-broadband error causes are handled; errors with other identities are ignored
        // here.
        private void OnNetworkConnectError(NetworkConnectError networkConnectError)
        {
            if (networkConnectError.ErrorCause.Identity == global::NORRIRA.IdentityRepository.ErrorCauseIdentity.MobileBroadband)
            {
                // Any sub-cause other than GenericMobileBroadbandFailure is always reported. That
                // one code is reported only while the device counts as in service, so with no
                // usable signal it is just traced. The unchecked cast keeps the same 32 bits as a
                // negative int instead of failing because the value is above int.MaxValue.
                if ((networkConnectError.ErrorCause.SubCause != unchecked((int)GenericMobileBroadbandFailure)) || this.IsDeviceInService())
                {
                    Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] Network connect error", new object[0]);
                    this.CreateIfMoreSevere(networkConnectError.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                }
                else
                {
                    // Written to the Refinement trace category rather than BlackBox, and no health
                    // result is created.
                    Tracer.Write(TraceCategory.Refinement, TraceEventType.Error, "[EquipmentHealthComposer] Network connect error memory error ignored.", new object[0]);
                }
            }
        }

        // Unlike connect errors, every mobile-broadband disconnect error is reported, whatever its
        // sub-cause or the service state.
        private void OnNetworkDisconnectError(NetworkDisconnectError networkDisconnectError)
        {
            if (networkDisconnectError.ErrorCause.Identity == global::NORRIRA.IdentityRepository.ErrorCauseIdentity.MobileBroadband)
            {
                Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] Network disconnect error", new object[0]);
                this.CreateIfMoreSevere(networkDisconnectError.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
            }
        }

        // Falls back to Unknown when out of context, which matches none of Gsm, Utra or E_UTRA, so
        // all three service checks return false.
        private void OnRadioTechnology(global::NORRIRA.InformationElement.RadioTechnology ie)
        {
            this.radioTechnology = ie.InContext ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }

        // Only failed Execute actions are inspected; successes and other actions are ignored.
        private void OnServiceInformation(global::NORRIRA.Domain.ServiceModel.ServiceInformation si)
        {
            if ((si.Action == ServiceAction.Execute) && (si.ServiceExecutionSummary.Status == ServiceStatus.Failure))
            {
                foreach (global::NORRIRA.DataModel.Property property in si.ServiceExecutionSummary.Properties)
                {
                    // Every property named "ErrorCause" is checked, so duplicates are each
                    // processed; values that are not ErrorCause objects, or that have empty
                    // Details, are skipped.
                    if (property.Name == "ErrorCause")
                    {
                        NORRIRA.Business.ErrorCause errorCause = property.Value as NORRIRA.Business.ErrorCause;
                        // The five tests are independent and use case-sensitive ordinal Contains,
                        // so Details holding both "SIM_LOCK" and "SIM_FAILURE" calls
                        // CreateIfMoreSevere twice, and "sim_lock" matches none.
                        if (((errorCause != null) && !string.IsNullOrEmpty(errorCause.Details)) && errorCause.Details.Contains("SECURITY_LOCK"))
                        {
                            Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] ErrorCause = SECURITY_LOCK", new object[0]);
                            this.CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                        }
                        if (((errorCause != null) && !string.IsNullOrEmpty(errorCause.Details)) && errorCause.Details.Contains("SIM_LOCK"))
                        {
                            Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] ErrorCause = SIM_LOCK", new object[0]);
                            this.CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                        }
                        if (((errorCause != null) && !string.IsNullOrEmpty(errorCause.Details)) && errorCause.Details.Contains("SIM_FAILURE"))
                        {
                            Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] ErrorCause = SIM_FAILURE", new object[0]);
                            this.CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                        }
                        if (((errorCause != null) && !string.IsNullOrEmpty(errorCause.Details)) && errorCause.Details.Contains("NOT_COMPATIBLE"))
                        {
                            Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] ErrorCause = NOT_COMPATIBLE", new object[0]);
                            this.CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                        }
                        if (((errorCause != null) && !string.IsNullOrEmpty(errorCause.Details)) && errorCause.Details.Contains("BUSY_RETRY"))
                        {
                            Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] ErrorCause = BUSY_RETRY", new object[0]);
                            this.CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                        }
                    }
                }
            }
        }

        // Checks baseTime again so a timeout that arrives after a response or connect has already
        // cleared the command creates no result.
        private void OnTimeout(global::NORRIRA.Refinement.Composer.Timeout t)
        {
            if (this.baseTime != null)
            {
                Tracer.Write(TraceCategory.BlackBox, TraceEventType.Error, "[EquipmentHealthComposer] Command: [{0}] timed out without a response.", new object[] { t });
                this.CreateIfMoreSevere(t.UtcTime, NORRIRA.Business.EquipmentHealth.OperationalProblem);
                // Clearing the command after reporting lets the next Handler pass drop the
                // timeout, so a timed-out command is reported once.
                this.LastAtCommand = string.Empty;
                this.baseTime = null;
            }
        }

        // Same caching rule as the GSM and LTE values, for the WCDMA CPICH RSCP reading.
        private void OnWcdmaServingCpichRscp(global::NORRIRA.InformationElement.WcdmaServingCpichRscp ie)
        {
            this.wcdmaCpichRscp = ie.InContext ? ie.ToDouble(int.MaxValue, Unit.Dbm) : (double?)null;
        }
    }
}
