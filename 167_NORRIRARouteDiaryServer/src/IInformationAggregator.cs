/*
 * Contract for a source pushing update payloads to a callback until stopped.
 */
using System;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Server
{
	public interface IInformationAggregator
	{
		void Start(Action<UpdatePayload> action);

		void Stop(bool notifyClient);
	}
}
