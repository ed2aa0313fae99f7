/*
 * Turns the TCP connect time carried by legacy service status and end-session reports into Tcp
 * Handshake Time elements. Both handlers work the same way and keep no state, so every decoded
 * message that carries the optional field yields its own element, even when both report types
 * arrive for one session.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy
{
	/// <summary>
	/// Derives the Tcp Handshake Time Information Element from legacy messages.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	[ComposerDependency(MessageIdentity.EndSessionReport)]
	[ComposerDependency(MessageIdentity.ServiceStatusReport)]
	public class TcpHandshakeTimeComposer : global::NORRIRA.InformationElement.TcpHandshakeTimeComposer
	{
		#region overridden methods

		/// <summary>
		/// Implements functionality.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.ServiceStatusReport), (ServiceStatusReport msg) => this.OnServiceStatusReport(msg)),
			                                  ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.EndSessionReport), (SessionEndReport msg) => this.OnSessionEndReport(msg)));
		}
		
		/// <summary>
		/// Implements functionality.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new TcpHandshakeTimeComposer();
		}

		#endregion
		
		#region private methods

		private void OnServiceStatusReport(ServiceStatusReport msg)
		{
			if (msg.TryDecodeMessage() && msg.OptionaltcpConnectTime != null)
			{
				// The legacy value is read as milliseconds, so 250 becomes a 250 ms duration; the
				// address is a default instance and the last argument is zero.
				this.Create(msg.UtcTime, new TcpHandshakeTimeValue(new Duration(TimeSpan.FromMilliseconds(msg.OptionaltcpConnectTime.TcpConnectTime)), new NetworkAddress(), 0));
			}
		}

		private void OnSessionEndReport(SessionEndReport msg)
		{
			// A message that fails to decode or lacks the connect time is dropped without any
			// effect.
			if (msg.TryDecodeMessage())
			{
				if (msg.OptionaltcpConnectTime != null)
				{
					this.Create(msg.UtcTime, new TcpHandshakeTimeValue(new Duration(TimeSpan.FromMilliseconds(msg.OptionaltcpConnectTime.TcpConnectTime)), new NetworkAddress(), 0));
				}
			}
		}

		#endregion
	}
}
