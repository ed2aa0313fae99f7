/*
 * Hosts a RouteDiaryService over a named-pipe WCF endpoint as soon as it is constructed, and hands
 * the same aggregator to that service. Stop first stops the aggregator with client notification,
 * traces any exception, then closes the host; disposing calls Stop. Once the host is null, Stop
 * returns at once, so repeated calls do nothing.
 */
using System;
using System.ServiceModel;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.RouteDiary.Core;

namespace NORRIRA.RouteDiary.Server
{
	public class ServerHost : IDisposableImpl, IDomainInstance
	{
		private readonly Uri uri;

		private readonly IInformationAggregator informationAggregator;

		private ServiceHost host;

		private RouteDiaryService routeDiaryService;

		public void Stop()
		{
			if (host == null)
			{
				return;
			}
			try
			{
				informationAggregator.Stop(notifyClient: true);
			}
			catch (Exception exception)
			{
				Tracer.Write(TraceCategory.Default, TraceEventType.Error, "ServerHost::Stop", exception);
			}
			// The host is closed even when stopping the aggregator throws, because that exception
			// is only traced.
			host.Close();
			host = null;
		}

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				Stop();
			}
		}

		/// <summary>
		/// Hosts the route diary service at <see cref="ServiceAddress.BaseAddress"/>, where its client connects.
		/// </summary>
		public ServerHost(IInformationAggregator informationAggregator)
			: this(informationAggregator, new Uri(ServiceAddress.BaseAddress))
		{
		}

		private ServerHost(IInformationAggregator informationAggregator, Uri uri)
		{
			this.informationAggregator = informationAggregator;
			this.uri = uri;
			Start();
		}

		private void Start()
		{
			if (host != null)
			{
				throw new InvalidOperationException("ServerHost already started!");
			}
			routeDiaryService = new RouteDiaryService(informationAggregator);
			// An unbounded receive timeout keeps idle client sessions from being dropped.
			NetNamedPipeBinding netNamedPipeBinding = new NetNamedPipeBinding
			{
				ReceiveTimeout = TimeSpan.MaxValue
			};
			NetNamedPipeBinding binding = netNamedPipeBinding;
			host = new ServiceHost(routeDiaryService, new Uri[1] { uri });
			// The endpoint sits at the relative address RouteDiaryService under the base URI.
			host.AddServiceEndpoint(typeof(IRouteDiaryService), binding, "RouteDiaryService");
			host.Open();
		}
	}
}
