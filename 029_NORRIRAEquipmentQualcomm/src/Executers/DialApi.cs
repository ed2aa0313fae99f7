/*
 * Places a voice call through a modem API wrapper rather than AT commands. DialApi holds the
 * wrapper and a VoIP flag and passes both to each DialApiSession it creates. The flag changes the
 * reported executer label and the call type of the request. The session's OnDial builds a DialCall
 * request with a fresh transaction id, sends it, and waits up to ten seconds. It returns true only
 * when a response with that id and a success result arrives.
 */
using System;
using System.Globalization;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using DialCallRequest = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Request.DialCall;
using DialCallResponse = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Response.DialCall;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
	/// <summary>
	/// A dial executer for API
	/// </summary>
	internal class DialApi : BaseDialExecuter
	{
		/// <summary>
		/// A API wrapper
		/// </summary>
		private IApiWrapper apiWrapper;

		/// <summary>
		/// Initializes a new instance of the NORRIRA.Equipment.Qualcomm.Executers.DialApi class.
		/// </summary>
		/// <param name="channelIdentity">The NORRIRA.IdentityRepository.Identity</param>
		/// <param name="apiWrapper">The IApiWrapper</param>
		/// <exception cref="ArgumentNullException"><paramref name="apiWrapper"/> is null</exception>
		internal DialApi(Identity channelIdentity, IApiWrapper apiWrapper, bool isVoIPUeExecuter = false)
			: base(channelIdentity)
		{
			// Rejecting a null wrapper here keeps OnCreateSession from handing null to the
			// session, whose constructor makes the same check and throws the same exception.
			if (apiWrapper == null)
			{
				Tracer.Write(TraceEventType.Error, "API wrapper cannot be null.");
				throw new ArgumentNullException("API wrapper", string.Format(CultureInfo.InvariantCulture, "API wrapper"));
			}

			this.apiWrapper = apiWrapper;
            this.isVoipUeExecuter = isVoIPUeExecuter;
		}

        /// <summary>
        /// Set only by the constructor; true selects the label returned below and the VoIP call
        /// type in every session this executer creates.
        /// </summary>
        private bool isVoipUeExecuter = false;
        public override string ExecuterLabel
        {
            get
            {
                // A VoIP executer reports a fixed label instead of the one from the base class.
                if (isVoipUeExecuter)
                    return "PsDataExecuter";
                else
                    return base.ExecuterLabel;
            }
        }

        /// <summary>
		/// Creates a new DialApiSession
		/// </summary>
		/// <param name="sessionContext">The SessionContext&lt;DialSettingsParameters&gt;</param>
		/// <param name="equipmentMonitor">The IEquipmentMonitor</param>
		/// <param name="synchronizer">The Synchronizer</param>
		/// <param name="qualcommAtSupervisor">The QualcommAtSupervisor</param>
		/// <param name="sendLogHandler">An Action&lt;LogFrame&gt; handler</param>
		/// <param name="findModuleHandler">A Func&lt;Type, IChannelModule&gt; handler</param>
		/// <returns>A new DialApiSession</returns>
		internal override BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
		{
			// The AT supervisor parameter is not forwarded: the session works only through the API
			// wrapper and passes null for it to its base class.
			return new DialApiSession(sessionContext, equipmentMonitor, synchronizer, sendLogHandler, findModuleHandler, apiWrapper, isVoipUeExecuter);
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or 
		/// resetting unmanaged resources.
		/// </summary>
		/// <param name="disposing">Boolean value indicating whether reosources should be released</param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				// The reference is dropped only when disposing is requested; sessions already
				// created keep their own reference to the same wrapper.
				apiWrapper = null;
			}
			base.OnDispose(disposing);
		}
	}

	internal class DialApiSession : BaseDialExecuterSession
	{
		private IApiWrapper apiWrapper;
        private bool isVoIPUeExecuter;

		internal DialApiSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler, IApiWrapper apiWrapper, bool isVoIPUeExecuter)
			: base(sessionContext, equipmentMonitor, synchronizer, null, sendLogHandler, findModuleHandler)
		{
			if (apiWrapper == null)
			{
				Tracer.Write(TraceCategory.QualcommDevice, TraceEventType.Error, "API wrapper cannot be null to create DialApiSession.");
				throw new ArgumentNullException("API wrapper", string.Format(CultureInfo.InvariantCulture, "API wrapper"));
			}

			this.apiWrapper = apiWrapper;
            this.isVoIPUeExecuter = isVoIPUeExecuter;
		}

		protected override bool OnDial(SessionContext<DialSettingsParameters> sessionContext)
		{
			// The handler below captures this flag and may set it while the wait is in progress.
			// It stays false on send failure, timeout, cancellation or any non-success result.
			bool success = false;
			Tracer.Write(TraceCategory.QualcommDevice, TraceEventType.Verbose, "OnDial started: '{0}'", apiWrapper.FriendlyName);

            // Responses are matched to this request by transaction id, so replies to other
            // requests on the same wrapper are ignored. For example, with tid 42, a DialCall
            // response carrying 41 does nothing.
            ushort tid = apiWrapper.GenerateTransactionId();
            CallType ct;

            if (isVoIPUeExecuter)
                ct = CallType.VoIP;
            else
                ct = CallType.Normal;

            // The phone number content is passed on unchanged; no check for an empty number is
            // made here.
            DialCallRequest request = new DialCallRequest(tid, sessionContext.Settings.PhoneNumber.Content, ct);

			EventHandler<QmuxEventArgs> handler = (sender, args) =>
			{
				// Null event args, or an SDU that is not a DialCall response, give a null response
				// and are skipped.
				DialCallResponse response = args == null ? null : args.QmuxSdu as DialCallResponse;

				if (response != null && response.TransactionId == tid)
				{
                    Tracer.Write(TraceCategory.QualcommDevice, TraceEventType.Verbose, "OnDial: {0} received: '{1}' - {2}", 
                        apiWrapper.FriendlyName, response.Result, ErrorCodeExtension.ToDescription(response.ErrorCode));

					// A matching response with a non-success result is only traced and does not
					// call Done, so the wait below runs to its ten-second limit and OnDial returns
					// false.
					if (response.Result == TxStatus.Success)
					{
						success = true;
						sessionContext.Done();
					}
				}
			};

			// The request is sent only inside this callback, after the handler has been given to
			// the wrapper, so a response that comes back at once still has a listener.
			apiWrapper.UsingDataReceivedHandler(handler, () =>
			{
				if (apiWrapper.Send(request))
				{
					try
					{
						// Done in the handler lets this wait return before the ten seconds; a
						// false return means no successful matching response arrived in time.
						if (!sessionContext.Wait(TimeSpan.FromSeconds(10)))
						{
							Tracer.Write(TraceCategory.QualcommDevice, TraceEventType.Error, "OnDial: There was no response received for request: '{0}'", apiWrapper.FriendlyName);
						}
					}
					catch (OperationCanceledException ex)
					{
						// Cancellation is logged rather than rethrown, so OnDial returns whatever
						// the handler set, normally false.
						Tracer.Write(TraceCategory.QualcommDevice, TraceEventType.Error, "OnDial: '{0}'. Wait has thrown an OperationCanceledException. {1}", apiWrapper.FriendlyName, ex.ToString());
					}
				}
				else
				{
					Tracer.Write(TraceCategory.QualcommDevice, TraceEventType.Error, "OnDial: sending request: '{0}' failed.", apiWrapper.FriendlyName);
				}
			});
			return success;
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting
		/// unmanaged resources.
		/// </summary>
		/// <param name="disposing">Boolean value indicating whether reosources should be released</param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				apiWrapper = null;
			}
			base.OnDispose(disposing);
		}
	}
}
