/*
 * Streaming executer that probes the configured proxy with a TCP connection in CanStart and runs
 * each session through an MUMCAExecuterSession. That session is built from the session context,
 * this executer, the client factory and the optional video monitor manager. CanStart only returns
 * validation results, and Start does not consult them. A session object lives for a single Start
 * call. RegisterService publishes this same instance under IStreamingExecuter and adds its service
 * identity to the caller's list.
 */
using System;
using ProtocolType = System.Net.Sockets.ProtocolType;
using System.Collections.Generic;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Core.Trace;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;
using System.Net;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Management;
using NORRIRA.Equipment.Data.Streaming.StreamingClient;
using System.Net.Sockets;
using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement;
using NORRIRA.Domain.Components;

namespace NORRIRA.Equipment.Data.Streaming
{
    [Serializable]
    public class StreamingExecuter : BaseDataExecuter<StreamingSettings, StreamingSessionResult>, IStreamingExecuter
    {
        /// <summary>
        /// Client factory handed to every session; unlike the field below, it is serialized with
        /// the executer.
        /// </summary>
        private readonly IStreamingClientFactory streamingClientFactory;
        /// <summary>
        /// Marked NonSerialized, so in a deserialized executer this field is null and sessions it
        /// starts receive no video monitor manager.
        /// </summary>
        [NonSerialized]
        private readonly IVideoMonitorManager videoMonitorManager;

        public override ValidationResults CanStart( StreamingSettings settings )
        {
            var results = new ValidationResults();

            // Validate proxy connection settings.
            if ( settings.UseProxy )
            {
                // IPv4 TCP socket used only to test whether the proxy is reachable.
                var socket = new Socket( AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );

                try
                {
                    // Synchronous connect to the proxy address on the HTTP port from the settings,
                    // so CanStart blocks until it connects or fails; StreamingProxy must be set
                    // whenever UseProxy is true.
                    socket.Connect( new IPAddress( settings.StreamingProxy.IPAddress.GetAddressBytes() ),
                        settings.Http.Port );
                }
                catch ( SocketException )
                {
                    // Only SocketException is caught: a refused or unreachable proxy adds one
                    // failure with this executer as target, while any other exception propagates
                    // to the caller.
                    results.AddResult(
                        new ValidationResult(
                            Properties.Resources.InvalidProxySettings,
                            this,
                            "",
                            null,
                            null,
                            null ) );
                }
                finally
                {
                    if ( socket.Connected )
                        socket.Close();
                }
            }

            // Empty when no proxy is used or the probe connected.
            return results;
        }
        public override StreamingSessionResult Start( SessionContext<StreamingSettings> sessionContext )
        {
            // The using block disposes the session whether Start returns or throws.
            using ( var session = new MUMCAExecuterSession( sessionContext, this, streamingClientFactory, videoMonitorManager ) )
            {
                return session.Start();
            }
        }

        public override string ExecuterLabel
        {
            get
            {
                return "STRM";
            }
        }

        /// <summary>
        /// videoMonitorManager may be left null; it is passed unchanged to every session.
        /// </summary>
        public StreamingExecuter( DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IStreamingClientFactory clientFactory,
            IVideoMonitorManager videoMonitorManager = null )
            : base( dataChannelDescriptor, mediator, ServiceIdentity.Streaming )
        {
            streamingClientFactory = clientFactory;
            this.videoMonitorManager = videoMonitorManager;
            Tracer.Write( TraceCategory.STRM, TraceEventType.Verbose, "Streaming Engine Starting." );
        }

        public override void RegisterService( Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services )
        {
            // List.Add does not check for duplicates, so calling this twice lists the identity
            // twice.
            factory.RegisterExecuter<IStreamingExecuter>( this );
            services.Add( ServiceIdentity );
        }
    }
}
