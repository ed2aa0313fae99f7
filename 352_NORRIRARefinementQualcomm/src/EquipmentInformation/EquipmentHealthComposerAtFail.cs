/*
 * Tracks a modem's AT command traffic, connection events, network errors and service results, and
 * lowers the equipment health to Warning when something looks wrong. The iterator in Handler
 * drives everything: each handler updates shared fields such as the pending AT command, its start
 * time and the latest radio readings, and the next loop pass builds its set of receivers from that
 * state. Sending an AT command starts a 180-second wait that a response, a device connect or the
 * timeout ends. Radio mode, technology and signal readings feed IsDeviceActive, which decides
 * whether a generic connect failure is reported or only traced.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Qualcomm.EquipmentInformation
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable"), 
    SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), 
    ComposerModelIdentity("{14DFAC46-75FE-4B3C-B264-A1DBB7EC82B7}"), 
    ComposerModelIdentity("{09C3A27B-FA04-40A9-A8AF-4235D1F70C3D}"), 
    ComposerDependency(true), 
    ComposerDependency(MessageIdentity.InternalAtCommand), 
    ComposerDependency(MessageIdentity.InternalAtResponse), 
    ComposerDependency(MessageIdentity.InternalDeviceDisconnect), 
    ComposerDependency(MessageIdentity.InternalDeviceConnect), 
    ComposerDependency(InformationElementIdentity.NetworkConnectError), 
    ComposerDependency(InformationElementIdentity.NetworkDisconnectError), 
    ComposerDependency(InformationElementIdentity.Mode), 
    ComposerDependency(InformationElementIdentity.RadioTechnology), 
    ComposerDependency(InformationElementIdentity.GsmServingSignalStrengthSub), 
    ComposerDependency(InformationElementIdentity.WcdmaServingCpichRscp), 
    ComposerDependency(InformationElementIdentity.EpsServingCellRsrp), 
    ComposerDependency(ServiceIdentity.AtConnect), 
    ComposerDependency(ServiceIdentity.Identification), 
    ComposerProducerIdentity(ProducerIdentity.QualcommEquipmentAnalyzer), 
    ComposerModelIdentity("{5F34901D-6E1C-4523-B55D-4D57DC7B4E1B}")]
    public class EquipmentHealthComposerAtFail : EquipmentHealthComposer
    {
        /// <summary>
        /// Seconds an AT command may stay unanswered, measured from baseTime, before OnTimeout
        /// reports a Warning.
        /// </summary>
        private const int TimeoutInSeconds = 180;
        /// <summary>
        /// One threshold shared by the GSM, WCDMA and LTE readings; a reading must be strictly
        /// greater than it for IsDeviceActive to count the signal as usable.
        /// </summary>
        private const double LowestValidSignalstrength = -95;
        /// <summary>
        /// Compared with a signed SubCause in OnNetworkConnectError, so it is reinterpreted there
        /// as a negative int with an unchecked cast.
        /// </summary>
        private const uint GenericMobileBroadbandFailure = 0x80E90012;
        /// <summary>
        /// Only network connect and disconnect errors whose ErrorCause identity equals this value
        /// are handled; all others are ignored.
        /// </summary>
        private const int ErrorCauseBaseIdentity = 4096;

        /// <summary>
        /// Text of the AT command still waiting for a response, or empty when none is pending; read
        /// and written through LastAtCommand.
        /// </summary>
        private string atCommand;

        /// <summary>
        /// Time the pending AT command was sent; null means nothing is pending, and that choice
        /// selects which receiver set Handler yields.
        /// </summary>
        private UtcTime baseTime;

        /// <summary>
        /// Latest radio state, kept between messages so IsDeviceActive can judge a later connect
        /// error; each is reset when its element arrives out of context.
        /// </summary>
        private ModeValue mode;
        private RadioTechnologyValue radioTechnology;
        private double? gsmRxlev;
        private double? wcdmaCpichRscp;
        private double? lteRsrp;
        /// <summary>
        /// True from construction until the first AT command or response is seen, so it marks a
        /// session with no AT traffic at all.
        /// </summary>
        private bool _noAtSupport;

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        protected override IComposerTask OnActivate()
        {
            // The composer's work is the Handler iterator, stepped by the framework one yielded
            // task at a time.
            return new IterativeComposerTask(Handler);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // A fresh instance starts with an empty command, no pending time and _noAtSupport set.
            return new EquipmentHealthComposerAtFail();
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private IEnumerator<IComposerTask> Handler()
        {
            // The loop never ends; each pass re-reads baseTime, so a handler that sets or clears
            // it changes what the next pass waits for.
            while (true)
            {
                if (baseTime == null)
                {
                    // With nothing pending there is no timeout, only the receivers for messages,
                    // elements and service results.
                    yield return ComposerTaskBuilder.Choice(new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<InternalAtCommand>(
                            msg => msg.IsMessage(MessageIdentity.InternalAtCommand),
                            OnInternalAtCommand),
                        ComposerTaskBuilder.Receive<InternalAtResponse>(
                            msg => msg.IsMessage(MessageIdentity.InternalAtResponse),
                            OnInternalAtResponse),
                        ComposerTaskBuilder.Receive<InternalDeviceDisconnect>(
                            msg => msg.IsMessage(MessageIdentity.InternalDeviceDisconnect),
                            OnInternalDeviceDisconnect),
                        ComposerTaskBuilder.Receive<InternalDeviceConnect>(
                            msg => msg.IsMessage(MessageIdentity.InternalDeviceConnect),
                            OnInternalDeviceConnect),
                        ComposerTaskBuilder.Receive<NetworkConnectError>(
                            ie => ie.IsInformationElement(InformationElementIdentity.NetworkConnectError),
                            OnNetworkConnectError),
                        ComposerTaskBuilder.Receive<NetworkDisconnectError>(
                            ie => ie.IsInformationElement(InformationElementIdentity.NetworkDisconnectError),
                            OnNetworkDisconnectError),
                        ComposerTaskBuilder.Receive<Mode>(
                            ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                            HandleMode),
                        ComposerTaskBuilder.Receive<RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            HandleRadioTechnology),
                        ComposerTaskBuilder.Receive<GsmServingSignalStrengthSub>(
                            ie => ie.IsInformationElement(InformationElementIdentity.GsmServingSignalStrengthSub),
                            HandleGsm),
                        ComposerTaskBuilder.Receive<WcdmaServingCpichRscp>(
                            ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCpichRscp),
                            HandleWcdma),
                        ComposerTaskBuilder.Receive<EpsServingCellRsrp>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellRsrp),
                            HandleLte),
                        ComposerTaskBuilder.Receive<ServiceInformation>(
                            iid => iid.IsServiceInformation(),
                            OnServiceInformation)
                    });
                }
                else
                {
                    // With a command pending, the same receivers are joined by a timeout anchored
                    // at baseTime, so the 180 seconds run from when the command was sent, not from
                    // this pass.
                    yield return ComposerTaskBuilder.Multi(new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<InternalAtCommand>(
                            msg => msg.IsMessage(MessageIdentity.InternalAtCommand),
                            OnInternalAtCommand),
                        ComposerTaskBuilder.Receive<InternalAtResponse>(
                            msg => msg.IsMessage(MessageIdentity.InternalAtResponse),
                            OnInternalAtResponse),
                        ComposerTaskBuilder.Receive<InternalDeviceDisconnect>(
                            msg => msg.IsMessage(MessageIdentity.InternalDeviceDisconnect),
                            OnInternalDeviceDisconnect),
                        ComposerTaskBuilder.Receive<InternalDeviceConnect>(
                            msg => msg.IsMessage(MessageIdentity.InternalDeviceConnect),
                            OnInternalDeviceConnect),
                        ComposerTaskBuilder.Receive<NetworkConnectError>(
                            ie => ie.IsInformationElement(InformationElementIdentity.NetworkConnectError),
                            OnNetworkConnectError),
                        ComposerTaskBuilder.Receive<NetworkDisconnectError>(
                            ie => ie.IsInformationElement(InformationElementIdentity.NetworkDisconnectError),
                            OnNetworkDisconnectError),
                        ComposerTaskBuilder.Receive<ServiceInformation>(
                            iid => iid.IsServiceInformation(),
                            OnServiceInformation),
                        ComposerTaskBuilder.Receive<Mode>(
                            ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                            HandleMode),
                        ComposerTaskBuilder.Receive<RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            HandleRadioTechnology),
                        ComposerTaskBuilder.Receive<GsmServingSignalStrengthSub>(
                            ie => ie.IsInformationElement(InformationElementIdentity.GsmServingSignalStrengthSub),
                            HandleGsm),
                        ComposerTaskBuilder.Receive<WcdmaServingCpichRscp>(
                            ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCpichRscp),
                            HandleWcdma),
                        ComposerTaskBuilder.Receive<EpsServingCellRsrp>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellRsrp),
                            HandleLte),
                        ComposerTaskBuilder.Timeout(
                            baseTime,
                            TimeSpan.FromSeconds(TimeoutInSeconds),
                            OnTimeout)
                    });
                }
            }
        }

        private void HandleMode(Mode ie)
        {
            // Out-of-context elements become Undefined, which IsDeviceActive treats as inactive.
            mode = ie.InContext ? ie.Value : ModeValue.Undefined;
        }

        private void HandleRadioTechnology(RadioTechnology ie)
        {
            radioTechnology = ie.InContext ? ie.Value : RadioTechnologyValue.Unknown;
        }

        private void HandleGsm(GsmServingSignalStrengthSub ie)
        {
            // Null means no usable reading; IsDeviceActive then fails the GSM signal test.
            gsmRxlev = ie.InContext ? ie.ToDouble() : null;
        }

        private void HandleWcdma(WcdmaServingCpichRscp ie)
        {
            wcdmaCpichRscp = ie.InContext ? ie.ToDouble() : null;
        }

        private void HandleLte(EpsServingCellRsrp ie)
        {
            lteRsrp = ie.InContext ? ie.ToDouble() : null;
        }

        /// <summary>
        /// Needs all three tests to pass; for example mode online, technology Lte and lteRsrp -90
        /// gives true, while lteRsrp -100 or a null reading gives false because -100 is not above
        /// -95.
        /// </summary>
        private bool IsDeviceActive()
        {
            bool inMode = !(mode == ModeValue.Undefined ||
                            mode == ModeValue.OffLine);
            // Only the reading for the current technology is checked, so a strong GSM value does
            // not help while the technology is Wcdma.
            bool largeEnoughSignal = ((radioTechnology == RadioTechnologyValue.Gsm
                                       && gsmRxlev != null
                                       && gsmRxlev > LowestValidSignalstrength)
                                      || (radioTechnology == RadioTechnologyValue.Wcdma
                                          && wcdmaCpichRscp != null
                                          && wcdmaCpichRscp > LowestValidSignalstrength)
                                      || (radioTechnology == RadioTechnologyValue.Lte
                                          && lteRsrp != null
                                          && lteRsrp > LowestValidSignalstrength));
            bool correctRadioTechnology = (radioTechnology == RadioTechnologyValue.Gsm
                                           || radioTechnology == RadioTechnologyValue.Wcdma
                                           || radioTechnology == RadioTechnologyValue.Lte);
            return inMode
                   && largeEnoughSignal
                   && correctRadioTechnology;
        }

		private void OnServiceInformation(ServiceInformation si)
		{
			// Only finished services that failed with an error cause are inspected; every other
			// status or action is ignored.
			if (si.Action != ServiceAction.Finish)
			{
				return;
			}
			if (si.ServiceExecutionSummary.Status != ServiceStatus.FailWithErrorCause)
			{
				return;
			}

			// Each property named ErrorCause is checked against several phrases independently, so
			// one cause can match more than one test and report a Warning more than once.
			foreach (var property in si.ServiceExecutionSummary.Properties)
			{
				if (property.Name == "ErrorCause")
				{
					var errorCause = property.Value as ErrorCause;

					// The Details checks need a non-null ErrorCause with non-empty text; Contains
					// is case-sensitive, so the phrases must match exactly.
					if (errorCause != null
						&& string.IsNullOrEmpty(errorCause.Details) == false
						&& errorCause.Details.Contains("The Sms Messages you are attempting to send exceed"))
					{
						Tracer.Write(
							TraceCategory.RefinementQualcommDetail,
							TraceEventType.Warning,
							"EquipmentHealthComposerAtFail.OnServiceInformation: Sms too long");
						CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
					}
					
					// This detects SMS with NO AT support.
					if (property.Value.ToString().Contains("To finish successful, the logged AT command must equal one of the following") && _noAtSupport)
					{
						Tracer.Write(
							TraceCategory.RefinementQualcommDetail,
							TraceEventType.Warning,
							"EquipmentHealthComposerAtFail.OnServiceInformation: No AT support");
						CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);						
					}

					if (errorCause != null
						&& string.IsNullOrEmpty(errorCause.Details) == false
						&& errorCause.Details.Contains("Invalid state"))
					{
						Tracer.Write(
							TraceCategory.RefinementQualcommDetail,
							TraceEventType.Warning,
							"EquipmentHealthComposerAtFail.OnServiceInformation: Invalid state");
						CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
					}

					if (errorCause != null
						&& string.IsNullOrEmpty(errorCause.Details) == false
						&& errorCause.Details.Contains("Too long message"))
					{
						Tracer.Write(
							TraceCategory.RefinementQualcommDetail,
							TraceEventType.Warning,
							"EquipmentHealthComposerAtFail.OnServiceInformation: TOO LONG MESSAGE");
						CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
					}
					if (errorCause != null
						&& string.IsNullOrEmpty(errorCause.Details) == false
						&& errorCause.Details.Contains("Mobile terminated error"))
					{
						Tracer.Write(
							TraceCategory.RefinementQualcommDetail,
							TraceEventType.Warning,
							"EquipmentHealthComposerAtFail.OnServiceInformation: Mobile terminated error");
						CreateIfMoreSevere(si.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
					}					
				}
			}
			return;
		}

        [SuppressMessage("Microsoft.Performance", "CA1819"),
        SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers"),
        SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void OnInternalAtCommand(InternalAtCommand msg)
        {
            // Cleared before decoding, so even an undecodable AT message counts as AT traffic for
            // the check in OnServiceInformation.
            _noAtSupport = false;
            if (msg.TryDecodeMessage())
            {
                // A non-empty LastAtCommand means the previous command got no response; the new
                // command is then not recorded, baseTime is cleared, and LastAtCommand keeps the
                // older text until a response, connect or timeout empties it.
                if (LastAtCommand.Length > 0)
                {
                    Tracer.Write(
                        TraceCategory.RefinementQualcommDetail,
                        TraceEventType.Warning,
                        "Error in EquipmentHealthComposerAtFail, previous AT {0} was never responsed.",
                        LastAtCommand);
                    CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
                    baseTime = null;
                    return;
                }

                if (msg.atCommand == null)
                {
                    return;
                }

                // Commands containing OMADM=48,1, in any letter case, are not tracked, so no
                // timeout starts for them.
                if (msg.atCommand.stringBuffer.String.ToUpper(CultureInfo.InvariantCulture).Contains("OMADM=48,1"))
                {
                    return;
                }

                // Recording the text and the time together starts the pending state that the next
                // Handler pass turns into a timed wait.
                LastAtCommand = msg.atCommand.stringBuffer.String;
                baseTime = msg.UtcTime;
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1819"),
        SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers"),
        SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void OnInternalAtResponse(InternalAtResponse msg)
        {
            _noAtSupport = false;
            if (msg.TryDecodeMessage())
            {
                // Only an ATH command answered by ERROR is reported; any other command is simply
                // closed by its response.
                if (LastAtCommand.ToUpper(CultureInfo.InvariantCulture).Trim() == "ATH")
                {
                    if (msg.atResponse.ToString().ToUpper(CultureInfo.InvariantCulture).Trim() == "ERROR")
                    {
                        Tracer.Write(
                            TraceCategory.RefinementQualcommDetail,
                            TraceEventType.Warning,
                            "OnInternalAtResponse: Error when sending at command.");
                        CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
                    }
                }

                // Any decoded response ends the pending state, whatever its content.
                LastAtCommand = string.Empty;
                baseTime = null;
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1819"),
        SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers"),
        SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void OnInternalDeviceDisconnect(InternalDeviceDisconnect msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Other disconnect causes are ignored, and a pending AT command stays pending, so
                // its timeout can still fire.
                if (msg.DisconnectCause == InternalDeviceDisconnect_DisconnectCause.deviceUnplugged)
                {
                    Tracer.Write(
                        TraceCategory.RefinementQualcommDetail,
                        TraceEventType.Warning,
                        "EquipmentHealthComposerEtu.OnInternalDeviceDisconnect: deviceUnplugged.");
                    CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
                }
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1819")]
        private void OnInternalDeviceConnect(InternalDeviceConnect msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A connect resets health to healthy and drops any pending command, so a command
                // sent before the connect cannot time out afterwards.
                CreateHealthy(msg.UtcTime);
                LastAtCommand = string.Empty;
                baseTime = null;
            }
        }

        private void OnTimeout(Timeout t)
        {
            // The guard keeps a timeout from reporting once a response or connect has already
            // cleared the pending state.
            if (baseTime != null)
            {
                Tracer.Write(
					TraceCategory.RefinementQualcommDetail,
					TraceEventType.Warning,
					"Warning: Timeout {0}", t);
                CreateIfMoreSevere(t.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
                LastAtCommand = string.Empty;
                baseTime = null;
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1819")]
        private void OnNetworkConnectError(NetworkConnectError networkConnectError)
        {
            // The enum identity is cast to int for comparison with the base identity.
            if ((int)networkConnectError.ErrorCause.Identity != ErrorCauseBaseIdentity)
            {
                return;
            }
            // The generic failure is only traced when the device looks inactive (offline,
            // unsupported technology or weak signal); a generic failure on an active device, or
            // any other sub-cause, gives a Warning.
            if (networkConnectError.ErrorCause.SubCause == unchecked((int)GenericMobileBroadbandFailure) && !IsDeviceActive())
            {
                Tracer.Write(
					TraceCategory.RefinementQualcomm,
					TraceEventType.Warning,
					"EquipmentHealthComposerAtFail.OnNetworkConnectError: Inactive device.");
            }
            else
            {
                Tracer.Write(
					TraceCategory.RefinementQualcommDetail,
					TraceEventType.Warning,
					"EquipmentHealthComposerAtFail.OnNetworkConnectError: Unknown network connect error.");
                CreateIfMoreSevere(networkConnectError.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1819")]
        private void OnNetworkDisconnectError(NetworkDisconnectError networkDisconnectError)
        {
            if ((int)networkDisconnectError.ErrorCause.Identity != ErrorCauseBaseIdentity)
            {
                return;
            }
            // Every disconnect error with the base identity gives a Warning; its sub-cause and the
            // radio state are not checked.
            Tracer.Write(TraceCategory.RefinementQualcommDetail, TraceEventType.Warning, "EquipmentHealthComposerAtFail.OnNetworkDisconnectError: Unknown network disconnect error.");
            CreateIfMoreSevere(networkDisconnectError.UtcTime, NORRIRA.Business.EquipmentHealth.Warning);
        }

        /// <summary>
        /// Wraps atCommand; handlers call Length and ToUpper on it, so it must never be set to
        /// null.
        /// </summary>
        private string LastAtCommand
        {
            get
            {
                return atCommand;
            }
            set
            {
                atCommand = value;
            }
        }

        public EquipmentHealthComposerAtFail()
        {
            // Starting empty means no command counts as pending, and the Length and ToUpper calls
            // do not meet null.
            atCommand = string.Empty;
            // Stays true until any AT message arrives, which enables the no-AT-support check in
            // OnServiceInformation.
            _noAtSupport = true;
        }
    }
}
