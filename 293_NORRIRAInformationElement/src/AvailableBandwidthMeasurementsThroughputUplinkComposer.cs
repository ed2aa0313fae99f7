using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(IdentityRepository.InformationElementIdentity.AvailableBandwidthMeasurementsThroughputUplink)]
	public abstract class AvailableBandwidthMeasurementsThroughputUplinkComposer : Composer
	{
		private AvailableBandwidthMeasurementsThroughputUplink latestAvailableBandwidthMeasurementsThroughputUplink;

		private IDictionary<Int32, Throughput> workingDictionary;

		protected AvailableBandwidthMeasurementsThroughputUplink LatestAvailableBandwidthMeasurementsThroughputUplink
		{
		 	get
			{
				return latestAvailableBandwidthMeasurementsThroughputUplink;
			}

			private set
			{
				latestAvailableBandwidthMeasurementsThroughputUplink = value;
			}
		}

		protected void UpdateThroughput(UtcTime utcTime, byte serverId, Throughput throughput)
		{
			if (serverId != 0)
			{
				if (throughput.IsValid)
				{
					workingDictionary[serverId] = throughput;
				}
				else
				{
					workingDictionary.Remove(serverId);
				}

				// entry (0) = best server
				if (throughput.IsValid)
				{
					// there is a w(orking) b(est) s(erver) which means that 
					// the context regain might happen here.
					// in that case we create with that new value.
					workingDictionary[0] = throughput;
				}
				else
				{
					// currently there is not any wbs, which means that 
					// the context loss might happen here.
					// in that case we create with the new value and also we 
					// create out of context.
					workingDictionary.Remove(0);
				}

				if (workingDictionary.Count > 0)
				{
					Create(utcTime, workingDictionary);
				}
				else
				{
					CreateOutOfContext(utcTime);
				}
			}
			else
			{
				Tracer.Write(TraceCategory.Error, TraceEventType.Error, "Server id is invalid: {0}", serverId);
				return;
			}
		}

		protected void Create(UtcTime utcTime, IDictionary<Int32, Throughput> value)
		{
			latestAvailableBandwidthMeasurementsThroughputUplink = new AvailableBandwidthMeasurementsThroughputUplink(utcTime, ProviderInstanceIdentity, value);
			Send(latestAvailableBandwidthMeasurementsThroughputUplink);
        }

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestAvailableBandwidthMeasurementsThroughputUplink))
			{
				// the previous information element is in context,
				// therefore we need to send one which is out of 
				// context to say that we lost the context.
				latestAvailableBandwidthMeasurementsThroughputUplink = new AvailableBandwidthMeasurementsThroughputUplink(utcTime, ProviderInstanceIdentity);
				Send(latestAvailableBandwidthMeasurementsThroughputUplink);
			}

			workingDictionary.Clear();
		}

		protected AvailableBandwidthMeasurementsThroughputUplinkComposer()
		{
			workingDictionary = new Dictionary<int, Throughput>();
		}
	}
}
