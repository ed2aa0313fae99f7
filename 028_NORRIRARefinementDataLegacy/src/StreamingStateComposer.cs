/*
 * Tracks whether a streaming session is active and reports each change in streaming service status
 * as a Streaming State element. Session start messages arm the composer only when their decoded
 * session type is streaming, end-session reports disarm it, and service status reports are ignored
 * unless armed. The last reported state is kept across sessions, so an unchanged status is not
 * emitted again after a new session starts.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy
{
	/// <summary>
	/// Derives the Streaming State Information Element from legacy messages.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	[ComposerDependency(MessageIdentity.ServiceKde)]
	[ComposerDependency(MessageIdentity.EndSessionReport)]
	[ComposerDependency(MessageIdentity.ServiceStatusReport)]
	public class StreamingStateComposer : global::NORRIRA.InformationElement.StreamingStateComposer
	{
		#region private fields

		private bool serviceStartHasOccured;
		private StreamingStateValue? latestState;

		#endregion

		#region overridden methods

		/// <summary>
		/// Implements functionality.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.ServiceKde), (SessionStartReport msg) => this.OnSessionStartReport(msg)),
			                                  ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.EndSessionReport), (SessionEndReport msg) => this.OnSessionEndReport(msg)),
			                                  ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.ServiceStatusReport), (ServiceStatusReport msg) => this.OnServiceStatusReport(msg)));
		}
		
		/// <summary>
		/// Implements functionality.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new StreamingStateComposer();
		}

		#endregion

		#region private methods

		private void OnSessionStartReport(SessionStartReport msg)
		{
			// All three conditions must hold; a failed decode, a missing session type or a
			// non-streaming type leaves the flag as it was.
			if (msg.TryDecodeMessage() && msg.OptionalsessionType != null && SessionType.IsSessionTypeStreaming(msg.OptionalsessionType.SessionType))
			{
				this.serviceStartHasOccured = true;
			}
		}

		private void OnSessionEndReport(SessionEndReport msg)
		{
			if (this.serviceStartHasOccured == true)
			{
				this.serviceStartHasOccured = false;
			}
		}

		private void OnServiceStatusReport(ServiceStatusReport msg)
		{
			if (this.serviceStartHasOccured == true)
			{
				if (msg.TryDecodeMessage() && msg.OptionalserviceStatusStreaming != null)
				{
					StreamingStateValue newValue = StreamingStateComposer.ConvertToNewEnumValue(msg.OptionalserviceStatusStreaming.ServiceStatusStreaming);
					// Only the first state ever, or a change from the previously emitted state,
					// produces an element; the same value repeated produces nothing.
					if (this.latestState == null || this.latestState.Value != newValue)
					{
						this.Create(msg.UtcTime, newValue);
						this.latestState = newValue;
					}
				}
			}
		}

		private static StreamingStateValue ConvertToNewEnumValue(byte oldEnumValue)
		{
			// Legacy values map as follows: 0 to 2 keep their number, 3 to 6 are shifted up by
			// three (for example 4 becomes 7), and 7 or above all become 8.
			byte oldEnum = 0;
			if (oldEnumValue < 3)
			{
				oldEnum = oldEnumValue;
			}
			else if (oldEnumValue < 7)
			{
				oldEnum = (byte)(oldEnumValue + 3);
			}
			else
			{
				oldEnum += 8;
			}
			return (StreamingStateValue)oldEnum;
		}

		#endregion
	}
}
