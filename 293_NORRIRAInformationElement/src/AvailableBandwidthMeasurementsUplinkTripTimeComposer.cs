using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(IdentityRepository.InformationElementIdentity.AvailableBandwidthMeasurementsUplinkTripTime)]
	public abstract class AvailableBandwidthMeasurementsUplinkTripTimeComposer : Composer
	{
		private AvailableBandwidthMeasurementsUplinkTripTime latestAvailableBandwidthMeasurementsUplinkTripTime;

		private IDictionary<Int32, Duration> workingDictionary;

		protected AvailableBandwidthMeasurementsUplinkTripTime LatestAvailableBandwidthMeasurementsUplinkTripTime
		{
			get
			{
				return latestAvailableBandwidthMeasurementsUplinkTripTime;
			}

			private set
			{
				latestAvailableBandwidthMeasurementsUplinkTripTime = value;
			}
		}

		protected void UpdateUplinkTripTime(UtcTime utcTime, byte serverId, Duration uplinkTripTime)
		{
			if (serverId != 0)
			{
				if (uplinkTripTime.IsValid)
				{
					workingDictionary[serverId] = uplinkTripTime;
				}
				else
				{
					workingDictionary.Remove(serverId);
				}

				// entry (0) = best server
				if (uplinkTripTime.IsValid)
				{
					// there is a w(orking) b(est) s(erver) which means that 
					// the context regain might happen here.
					// in that case we create with that new value.
					workingDictionary[0] = uplinkTripTime;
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

		protected void Create(UtcTime utcTime, IDictionary<Int32, Duration> value)
		{
			latestAvailableBandwidthMeasurementsUplinkTripTime = new AvailableBandwidthMeasurementsUplinkTripTime(utcTime, ProviderInstanceIdentity, value);
			Send(latestAvailableBandwidthMeasurementsUplinkTripTime);
        }

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestAvailableBandwidthMeasurementsUplinkTripTime))
			{
				// the previous information element is in context.
				latestAvailableBandwidthMeasurementsUplinkTripTime = new AvailableBandwidthMeasurementsUplinkTripTime(utcTime, ProviderInstanceIdentity);
				Send(latestAvailableBandwidthMeasurementsUplinkTripTime);
			}

			workingDictionary.Clear();
		}
	}
}
