/*
 * Tracks whether the network is connected and raises a connection-lost event when a connected
 * interface goes down. Network status messages, local IP address elements and NetworkConnect and
 * NetworkDisconnect service information feed handlers that share three fields: the connection
 * state, the mode recorded at the last Up, and a connect-in-progress flag. A NetworkDisconnect
 * Start sets DisconnectInProgress, and status messages are ignored until Stop, Pause or Abort
 * resets the state to Unknown. An event is created only on a Connected-to-Down change in the
 * recorded mode, and only when no connect service is running.
 */
using System;

using System.Linq;

using System.Net;

using System.Net.NetworkInformation;

using NORRIRA.Business;

using NORRIRA.Core.Trace;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.Data;

using NORRIRA.Domain.Refinement;

using NORRIRA.Domain.ServiceModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;

using NORRIRA.ServiceModel;
// NORRIRA.ServiceModel (319) holds a ServiceInformation and a Duration too; these are the Domain and Business ones.
using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;
using Duration = NORRIRA.Business.Duration;

using IComposerTask = NORRIRA.Refinement.Composer.IComposerTask;
using ComposerProducer = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Data.Event
{

	/// <summary>
	/// Each dependency attribute names one of the four identities that OnActivate receives.
	/// </summary>
	[ComposerProducer(ProducerIdentity.RefinementData)]

	[Refinement.Composer.ComposerDependency(InformationElementIdentity.LOCAL_IP_ADDRESS)]

	[Refinement.Composer.ComposerDependency(MessageIdentity.NETWORK_STATUS_MESSAGE)]

	[Refinement.Composer.ComposerDependency(ServiceIdentity.NetworkConnect)]

	[Refinement.Composer.ComposerDependency(ServiceIdentity.NetworkDisconnect)]

	public class NetworkConnectionLostComposer : NORRIRA.InformationElement.NetworkConnectionLostComposer
	{
		#region Definitions
		/// <summary>
		/// Unknown is the first member, so a new instance starts in Unknown.
		/// </summary>
		internal enum NetworkConnectionState
		{
			Unknown,
			Connected,
			DisconnectInProgress
		}

		#endregion 
		#region Variables
		/// <summary>
		/// Set only by a NetworkConnect Start. While it is set, a Down still resets the state, but
		/// no event is created.
		/// </summary>
		private bool isNetworkConnectInProgress;
		private NetworkConnectionState currentConnectionState;
		/// <summary>
		/// Taken from the last Up message. A later Down counts only if it reports this same mode.
		/// </summary>
		private NetworkConnectMode currentConnectionMode;

		#endregion
		#region Properties
		internal NetworkConnectionState CurrentConnectionState
		{
			get { return this.currentConnectionState; }
			set { this.currentConnectionState = value; }
		}

		internal NetworkConnectMode CurrentConnectionMode
		{
			get { return this.currentConnectionMode; }
			set { this.currentConnectionMode = value; }
		}

		#endregion
		#region Functions
		/// <summary>
		/// Each receiver pairs an identity check with the handler that updates the shared state.
		/// </summary>
		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(

				NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NetworkStatusMessage>(

				( IIdentifiable msg ) => { return msg.IsMessage( MessageIdentity.NETWORK_STATUS_MESSAGE ); },

				( NetworkStatusMessage msg ) => { this.OnNetworkStatusMessage( msg ); }


				), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<ServiceInformation>(

				( IIdentifiable iid ) =>
				{
					return iid.IsServiceInformation( ServiceIdentity.NetworkDisconnect );
				},

				( ServiceInformation si ) =>
				{
					this.OnNetworkDisconnectServiceInformation( si );
				}

			), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<ServiceInformation>(

				( IIdentifiable iid ) =>
				{
					return iid.IsServiceInformation( ServiceIdentity.NetworkConnect );
				},

				( ServiceInformation si ) =>
				{
					this.OnNetworkConnectServiceInformation( si );
				}


			), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<LocalIPAddress>(

				( IIdentifiable ie ) =>
				{
					return ie.IsInformationElement( InformationElementIdentity.LOCAL_IP_ADDRESS );
				},

				( LocalIPAddress ie ) =>
				{
					this.OnLocalIpAddress( ie );
				}

			) );
		}

		protected override IComposer OnCreateDefault()
		{
			return new NetworkConnectionLostComposer();
		}

		private void OnNetworkStatusMessage( NetworkStatusMessage msg )
		{
			if( msg.TryDecodeMessage() )
			{
				// An empty address list gives null. The trace uses SafeToString, and the Up check
				// tests for null.
				IPAddress ipAddress = msg.IPAddresses.FirstOrDefault();

				Tracer.Write( TraceCategory.ELEMENT_COMPOSER, TraceEventType.INFORMATION, "Unknown OperationalStatus: {0}, Address: {1}, Current ConnectionState: {2}",
							msg.OperationalStatus, ipAddress.SafeToString(), this.CurrentConnectionState );

				// While a disconnect service is running, every status message is ignored, so that
				// disconnect raises no lost event.
				if( this.CurrentConnectionState != NetworkConnectionState.DisconnectInProgress )
				{
					// An Up with no address or only a loopback address falls through to the Down
					// test, fails it, and changes nothing.
					if( msg.OperationalStatus == OperationalStatus.Up && ipAddress != null && !IPAddress.IsLoopback( ipAddress ) )
					{
						this.CurrentConnectionState = NetworkConnectionState.Connected;
						this.CurrentConnectionMode = msg.Mode;
					}
					else if( this.CurrentConnectionState == NetworkConnectionState.Connected && msg.OperationalStatus == OperationalStatus.Down )
					{
						// For example, if the state is Connected in Manual mode and a Down arrives
						// in another mode, the state stays Connected.
						if( msg.Mode == this.CurrentConnectionMode )
						{
							// The state is reset even when the event is suppressed, so the next
							// Down needs a new Up first.
							this.CurrentConnectionState = NetworkConnectionState.Unknown;

							if( !this.isNetworkConnectInProgress )
							{
								this.FormatAndCreateEvent( msg );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Manual mode gives the manual error cause, and every other mode gives the automatic one,
		/// stamped with the message time.
		/// </summary>
		private void FormatAndCreateEvent( NetworkStatusMessage msg )
		{
			ErrorCause errorCause = null;

			if( msg.Mode == NetworkConnectMode.Manual )
			{
				Tracer.Write( TraceCategory.ELEMENT_COMPOSER, TraceEventType.INFORMATION, "Creating Manual NetworkDisconnect Event" );
				errorCause = new ErrorCause( ErrorCauseIdentity.CONNECTION_LOST_MANUAL, "Connection Lost-Manual" );
			}
			else
			{
				Tracer.Write( TraceCategory.ELEMENT_COMPOSER, TraceEventType.INFORMATION, "Creating Automatic NetworkDisconnect Event" );
				errorCause = new ErrorCause( ErrorCauseIdentity.CONNECTION_LOST_AUTO, "Connection Lost-Auto" );
			}

			base.Create( msg.UtcTime, errorCause );
		}

		/// <summary>
		/// Only ever promotes the state to Connected, whatever the current state is,
		/// DisconnectInProgress included. It never lowers it.
		/// </summary>
		private void OnLocalIpAddress( LocalIPAddress ie )
		{
			if( ie.InContext && ie.Value != null && !AllLoopback( ie.Value ) )
			{
				foreach( NetworkAddress networkAddress in ie.Value )
				{
					Tracer.Write( TraceCategory.ELEMENT_COMPOSER, TraceEventType.INFORMATION, "OnLocalIpAddress Address:{0}",
						networkAddress.ToString() );
				}
				this.CurrentConnectionState = NetworkConnectionState.Connected;
			}
		}

		/// <summary>
		/// Returns true for an empty list, since 0 equals 0, so an empty list never marks the state
		/// Connected. With two addresses and one loopback, 1 != 2, so it returns false.
		/// </summary>
		private static bool AllLoopback( System.Collections.Generic.List<NetworkAddress> ipaddresses )
		{
			int loopbackCount = ipaddresses.Count( networkAddress => IPAddress.IsLoopback( networkAddress.IPAddress ) );

			return ipaddresses.Count == loopbackCount;
		}

		/// <summary>
		/// Start marks a disconnect in progress, and Stop, Pause and Abort clear it. Other actions
		/// and null change nothing.
		/// </summary>
		private void OnNetworkDisconnectServiceInformation( ServiceInformation si )
		{
			Tracer.Write( TraceCategory.ELEMENT_COMPOSER, TraceEventType.INFORMATION, "OnNetworkDisconnectServiceInformation({0})", ( si != null ) ? si.Action.ToString() : "null" );
			if( si != null )
			{
				switch( si.Action )
				{
					case ServiceAction.Start:
						{
							this.OnNetworkDisconnectStart();
						}
						break;

					case ServiceAction.Stop:
					case ServiceAction.Pause:
					case ServiceAction.Abort:
						{
							this.OnNetworkDisconnectStop();
						}
						break;
				}
			}
		}

		private void OnNetworkConnectServiceInformation( ServiceInformation si )
		{
			Tracer.Write( TraceCategory.ELEMENT_COMPOSER, TraceEventType.INFORMATION, "OnNetworkConnectServiceInformation({0})", ( si != null ) ? si.Action.ToString() : "null" );
			// Any action other than Start, or null, clears the flag.
			this.isNetworkConnectInProgress = ( si != null && si.Action == ServiceAction.Start );
		}

		private void OnNetworkDisconnectStart()
		{
			Tracer.Write( TraceCategory.ELEMENT_COMPOSER, TraceEventType.INFORMATION, "OnNetworkDisconnectStart()" );
			this.CurrentConnectionState = NetworkConnectionState.DisconnectInProgress;
		}

		private void OnNetworkDisconnectStop()
		{
			Tracer.Write( TraceCategory.ELEMENT_COMPOSER, TraceEventType.INFORMATION, "OnNetworkDisconnectStop()" );
			// Returns to Unknown rather than Connected, so Down messages are ignored until an Up
			// or a local IP address sets Connected again.
			this.CurrentConnectionState = NetworkConnectionState.Unknown;
		}

		#endregion
	}

}
