/*
 * A single, reentrant WCF instance in which Register binds the caller's callback channel and
 * starts the aggregator pushing every UpdatePayload to that client.
 */
using System;
using System.ServiceModel;
using NORRIRA.Core.Trace;
using NORRIRA.RouteDiary.Core;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Server
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Reentrant)]
	public class RouteDiaryService : IRouteDiaryService
	{
		#region Private Members

		private readonly IInformationAggregator informationAggregator;
		private IRouteDiaryServiceCallback callbackChannel;

		#endregion

		#region Interface

		public void Register()
		{
			// A second Register stops the previous feed without sending ProbeDisconnected and then
			// rebinds to the new caller.
			if (callbackChannel != null)
			{
				informationAggregator.Stop(false);
			}

			callbackChannel = OperationContext.Current.GetCallbackChannel<IRouteDiaryServiceCallback>();
			informationAggregator.Start(info =>
				{
					// Once a call has failed, the channel is null and further updates are dropped.
					if(callbackChannel == null) return;
					try
					{
						callbackChannel.OnUpdate(info);
					}
					catch (Exception ex)
					{
						Tracer.Write(TraceCategory.Information | TraceCategory.SourceDomainInstance, TraceEventType.Warning, "Failed to call RouteDiary client from server", ex);
						// Stops the aggregator and drops the channel after any exception from the
						// client call.
						informationAggregator.Stop(false);
						callbackChannel = null;
					}
				});
		}

		#endregion

		#region Construction

		public RouteDiaryService(IInformationAggregator informationAggregator)
		{
			this.informationAggregator = informationAggregator;
		}

		#endregion


	}
}
