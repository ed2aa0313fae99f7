/*
 * Reassembles incoming SMS text from decoded layer 3 log messages and checks it against a match
 * predicate. WaitForSms subscribes OnLteMessage to the equipment monitor's log channel, and each
 * message passes through a NAS transport filter that hands decoded messages to OnMessage.
 * OnMessage sends CP DATA and forward traffic data burst messages into HandleSmsInformation, which
 * collects segments by sequence number into the shared sms buffer and notification lists. When an
 * SMS is complete the AutoResetEvent is set, waking the WaitForSms loop, which tests the buffer
 * and either reports the match or clears the buffer for the next SMS.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Transformation.Shared;

namespace NORRIRA.Equipment.Data
{
	/// <summary>
	/// The receive executer for layer 3 messages.
	/// </summary>
	public partial class Layer3SmsReceiveExecuter : SmsReceiveExecuter
	{
		/// <summary>
		/// Reassembled text of the current SMS; it is created in WaitForSms before any subscribed
		/// message can be handled, and cleared after each failed match.
		/// </summary>
		private StringBuilder sms;
		/// <summary>
		/// Reference number of the segmented SMS in progress; zero means no segmented SMS is being
		/// collected.
		/// </summary>
		private int sequenceRefNumber;
		private int smsReceivedSequences;
		/// <summary>
		/// Completion result of the last text CP DATA message, returned when an RP_ACK arrives so
		/// completion is signalled on the acknowledgement rather than on the data itself.
		/// </summary>
		private bool smsMessageComplete;
		/// <summary>
		/// Segments keyed by sequence number, so enumeration yields them in sequence order whatever
		/// order they arrived in.
		/// </summary>
		private readonly SortedDictionary<int, string> smsParts;
		private readonly List<MessageIdentity> smsMessageIdentities;
		private NasFromEpsUplinkDownlinkNasTransportGenerationFilter filter;
		private readonly IMessageIdentificationManager manager;
		private Action<string> matchFailedCallback;

		/// <summary>
		/// The event is fired when match sequece is fail
		/// </summary>
		public Action<string> MatchFailedCallback
		{
			get
			{
				return this.matchFailedCallback;
			}
			set
			{
				this.matchFailedCallback = value;
			}
		}

		/// <summary>
		/// Wait for incoming SMS messages.
		/// </summary>
		[CLSCompliant(false)]
		protected override void WaitForSms(SessionContext<NORRIRA.Services.Settings.SmsReceiveSettings> sessionContext, ref IMCoreSmsWrapper smsWrapper, Predicate<string> matchMethod)
		{
			using (var done = new AutoResetEvent(false))
			{
				// To get SMS notification information
				SmsNotification = new NORRIRA.Services.Notification();

				// Called from message delivery; it only signals done, so the match check runs on
				// the waiting thread.
				Action<IIdentifiable> transformTarget =
					m => this.OnMessage(sessionContext, done, m);

				this.filter = NasFromEpsUplinkDownlinkNasTransportGenerationFilter.Create(this.manager, transformTarget);

				// Start listening for layer 3 messages.
				var anySubscribed = this.EquipmentMonitor.Subscribe(ChannelCategory.Log, this.smsMessageIdentities, this.OnLteMessage);

				// SMS is send fragmented from the UE. 
				// This means we need to reconstruct the fragmented SMS messages and match it with criteria subscribed to.
				this.sms = new StringBuilder();

				if (!anySubscribed)
				{
					return;
				}

				try
				{
					// WaitAny returns the index of the signalled handle; index 0 means a complete
					// SMS has been reassembled.
					while (sessionContext.WaitAny(new[] { done }) == 0)
					{
						sessionContext.ThrowIfCancelledOrFailed();

						if (matchMethod(this.sms.ToString()))
						{
							this.Message = this.sms.ToString();
							if (this.WriteCallback != null)
							{
								this.WriteCallback(new SmsReceiveFrame(this.Message, this.SmsCentreTimestamp));
							}
							Tracer.Write(TraceCategory.Log, TraceEventType.Information, "Valid SMS '{0}' found.", this.Message);
							sessionContext.Done();
							// Skips the clearing below so Message and the notification data stay
							// available to the caller.
							continue;
						}

						// Invoke the callback if the specified match failed
						if (this.MatchFailedCallback != null)
						{
							this.MatchFailedCallback(this.sms.ToString());
						}

						// Buffer and notification lists are cleared together so the next SMS
						// starts with no text or PDUs from the rejected one.
						this.sms.Clear();
						this.SmsNotification.Content.Clear();
						this.SmsNotification.TimeStamp.Clear();
					}
				}
				finally
				{
					if (this.EquipmentMonitor != null)
					{
						Tracer.Write(TraceCategory.Log, TraceEventType.Information, "Couldn't decode NAS message... Unsubscribing from LTE Uplink/Down link messages.");
						this.EquipmentMonitor.Unsubscribe(this.OnLteMessage);
						this.filter.Dispose();
						Tracer.Write(TraceCategory.Log, TraceEventType.Information, "Successfully unsubscribed from LTE Uplink/Down link messages.");
					}
				}
			}
		}

		private void OnLteMessage(IIdentifiable identifiable)
		{
			this.filter.Transform(identifiable);
		}

		private void OnMessage(SessionContext<NORRIRA.Services.Settings.SmsReceiveSettings> sessionContext, AutoResetEvent done, IIdentifiable identifiable)
		{
			var messageComplete = false;

			if (identifiable is CpData)
			{
				messageComplete = this.OnCpDataMessage(sessionContext, identifiable as CpData);
			}
			else if (identifiable is FtchDataBurst)
			{
				messageComplete = this.OnFtchDataBurstMessage(identifiable as FtchDataBurst);
			}

			if (messageComplete)
			{
				done.Set();
			}
		}

		private bool OnCpDataMessage(SessionContext<NORRIRA.Services.Settings.SmsReceiveSettings> sessionContext, CpData message)
		{
			// Messages that fail to decode are ignored and never complete an SMS.
			if (!message.TryDecodeMessage())
			{
				return false;
			}

			// SMS is received using incoming CP DATA messages.
			if (message.IsIncomingRpData && !string.IsNullOrEmpty(message.TextMessage))
			{
				// SMS containing text
				Tracer.Write(TraceCategory.Log, TraceEventType.Information, "Incoming SMS with reference number {0} and sequence {1} of {2}.", message.SmsTpReferenceNumber, message.SmsTpSequenceNumber, message.SmsTpMaxSequenceNumber);
				this.SmsCentreTimestamp = message.ServiceCentreTimestamp;
				this.smsMessageComplete = this.HandleSmsInformation(message.TextMessage, message.SmsTpSequenceNumber, message.SmsTpMaxSequenceNumber, message.SmsTpReferenceNumber, message.Pdu, message.UtcTime);
			}
			else if (message.userData != null)
			{
				// Text not present in SMS, (MS-to-NW)RP_ACK, (MS-to-NW)RP_ERROR
				if (message.userData.RPDU != null)
				{
					if (message.userData.RPDU.OptionalMS_TO_NW != null && message.userData.RPDU.OptionalMS_TO_NW.OptionalUlRpAck != null)
					{
						Tracer.Write(TraceCategory.Log, TraceEventType.Information, "Found RP_ACK for message with reference number {0}.", message.userData.RPDU.RP_MessageReference);
						// True only if the most recent text segment finished an SMS; for an ack
						// after a non-final segment this is false.
						return this.smsMessageComplete;
					}

					if (message.userData.RPDU.OptionalMS_TO_NW != null && message.userData.RPDU.OptionalMS_TO_NW.OptionalUlRpError != null)
					{
						// The RP cause value reported by the equipment is formatted into the error
						// text before the failure is reported.
						var cause = string.Format(CultureInfo.InvariantCulture, Properties.Resources.SmsSendCauseEquipmentFailure, message.userData.RPDU.OptionalMS_TO_NW.OptionalUlRpError.cause.causeValue);
						this.ReportErrorAndThrow(sessionContext, new NORRIRA.Business.ErrorCause(SmsReceiveErrorCause.Create(SmsReceiveErrorType.EquipmentCommunicationFailure), cause));
					}
				}
			}

			return false;
		}

		private bool OnFtchDataBurstMessage(FtchDataBurst message)
		{
			if (!message.TryDecodeMessage())
			{
				return false;
			}

			this.SmsCentreTimestamp = message.ServiceCentreTimestamp;
			if (!string.IsNullOrEmpty(message.TextMessage))
			{
				// SMS containing text
				return this.HandleSmsInformation(message.TextMessage, message.SmsMessageNumber, message.SmsNumberOfMessages, message.SmsMessageId, message.SmsCdmaMmsIndicationHexDump, message.UtcTime);
			}

			return false;
		}

		private bool HandleSmsInformation(string textMessage, int sequenceNumber, int sequenceMaxNumber, int sequenceReferenceNumber, string pdu, UtcTime receiveTimestamp)
		{
			// A positive sequence number marks a segment; a non-zero stored reference keeps
			// collecting even a segment numbered 0.
			if (sequenceNumber > 0 || this.sequenceRefNumber != 0)
			{
				if (this.sequenceRefNumber == 0)
				{
					this.sequenceRefNumber = sequenceReferenceNumber;
				}

				// While one SMS is in progress, segments carrying a different reference number are
				// dropped.
				if (this.sequenceRefNumber == sequenceReferenceNumber)
				{
					// SortedDictionary.Add throws ArgumentException if the same sequence number
					// arrives twice for one reference.
					this.smsParts.Add(sequenceNumber, textMessage);
					this.smsReceivedSequences++;
					this.SmsNotification.Content.Add(pdu);
					this.SmsNotification.TimeStamp.Add(receiveTimestamp);
				}
				else
				{
					return false;
				}

				// Example: reference 7 with maximum 3; after parts 3, 1 and 2 arrive the count
				// reaches 3, the text is appended in order 1, 2, 3, and the state is reset for the
				// next reference.
				if (this.smsReceivedSequences == sequenceMaxNumber)
				{
					foreach (var item in this.smsParts)
					{
						this.sms.Append(item.Value);
					}

					this.smsParts.Clear();
					this.smsReceivedSequences = 0;
					this.sequenceRefNumber = 0;
					return true;
				}

				return false;
			}
			else
			{
				// An unsegmented SMS (sequence 0, nothing in progress) is appended whole and
				// reported complete at once.
				this.sms.Append(textMessage);
				this.SmsNotification.Content.Add(pdu);
				this.SmsNotification.TimeStamp.Add(receiveTimestamp);
			}

			return true;
		}
	}
}
