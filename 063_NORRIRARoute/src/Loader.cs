/*
 * Reads an enumerable of IIdentifiable items in batches and hands each batch to subscribers,
 * serialised through one CCR port set. Load, Stop, Reset, DoThrottle and EndLoad only post
 * messages; Run must be running as a CCR iterator, because it owns the enumerator and handles one
 * message at a time until an End arrives. Each batch is read by NextElements and posted as
 * Elements. OnElements then delivers the groups, sends a SynchronizationMessage to every
 * subscriber and reads the next batch. Stopping or throttling pauses that chain, and an empty
 * batch leads to EndOfRouteMessage and the Loaded event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route
{
	/// <summary>
	/// Loads all relevant information from its source
	/// </summary>
	internal class Loader
	{
		private class BaseAction
		{
			public BaseAction()
			{
			}
		}
		private class LoadAction : BaseAction
		{
			public LoadAction()
			{
			}
		}

		private class ResetAction : BaseAction
		{
			public ResetAction()
			{
			}
		}

		private class EndOfFileAction : BaseAction
		{
			public EndOfFileAction()
			{
			}
		}

		/// <summary>
		/// Carries one batch produced by NextElements, already grouped by provider instance
		/// identity, for OnElements to deliver.
		/// </summary>
		private class Elements : BaseAction
		{
			private IList<IGrouping<Identity, IIdentifiable>> items;
			public Elements(IList
<IGrouping
<Identity, IIdentifiable>> elements)
			{
				Value = elements;
			}

			public IList
<IGrouping
<Identity, IIdentifiable>> Value
			{
				get
				{
					return items;
				}
				private set
				{
					items = value;
				}
			}
		}

		/// <summary>
		/// StopAction uses the flag as the requested stopped state; OnThrottled does not read it
		/// and only tries to read the next batch.
		/// </summary>
		private abstract class ActiveAction : BaseAction
		{
			private bool active;
			protected ActiveAction(bool active)
			{
				Active = active;
			}

			public bool Active
			{
				get { return active; }
				private set { active = value; }
			}
		}

		private class StopAction : ActiveAction
		{
			public StopAction(bool active)
				: base(active)
			{
			}
		}

		private class ThrottleAction : ActiveAction
		{
			public ThrottleAction(bool active)
				: base(active)
			{
			}
		}

		/// <summary>
		/// Receiving this ends Run's loop, and the callback is posted to Run's responsePort.
		/// </summary>
		private class End : BaseAction
		{
			private Action done;
			public End(Action done)
			{
				Done = done;
			}

			public Action Done
			{
				get { return done; }
				private set { done = value; }
			}
		}

		private const int SynchronizationIntervall = 250;
		internal event EventHandler<RouteEventArgs> Loading = delegate { };
		internal event EventHandler<LoadProgressEventArgs> Progress = delegate { };
		internal event EventHandler<LoadEventArgs> Loaded = delegate { };
		internal event EventHandler<RouteEventArgs> Stopped = delegate { };
		/// <summary>
		/// Any value other than int.MaxValue is the batch size itself; 0 makes the first read empty
		/// and so ends the route, and a negative value makes the List constructor throw.
		/// </summary>
		public int Threshold { get; set; }

		private readonly Identity identity;
		private readonly Throttle throttle;
		internal IThrottle Throttle
		{
			get
			{
				return throttle;
			}
		}
		/// <summary>
		/// Keyed by the subscriber's instance identity, which must equal the grouping key
		/// NextElements produces for that subscriber to receive items.
		/// </summary>
		private readonly Dictionary<Identity, Action<IList
<IIdentifiable>>> subscribers;
		private readonly PortSet<End, LoadAction, StopAction, ResetAction, ThrottleAction, EndOfFileAction, Elements> ports;
		/// <summary>
		/// Only assigned while Run is executing; it is null before Run starts and after it ends, so
		/// handlers depend on Run being active.
		/// </summary>
		private IEnumerator<IIdentifiable> enumerator;
		/// <summary>
		/// Timestamp carried by synchronization, reset and end-of-route messages.
		/// </summary>
		private UtcTime lastTime;

		// Written: the reader makes its loader for the route's identity; Threshold int.MaxValue means "load in
		// portions of SynchronizationIntervall".
		internal Loader(Identity identity)
		{
			this.identity = identity;
			subscribers = new Dictionary<Identity, Action<IList<IIdentifiable>>>();
			ports = new PortSet<End, LoadAction, StopAction, ResetAction, ThrottleAction, EndOfFileAction, Elements>();
			throttle = new Throttle(identity, this);
			lastTime = UtcTime.MinValue;
			Threshold = int.MaxValue;
		}

		internal void Load()
		{
			ports.Post(new LoadAction());
		}

		internal void Stop()
		{
			ports.Post(new StopAction(true));
		}

		internal void Reset()
		{
			ports.Post(new ResetAction());
		}

		internal void EndLoad(Action ended)
		{
			ports.Post(new End(ended));
		}

		internal void AttachToList(IServiceProviderInformation serviceProviderInformation, Action
<IList
<IIdentifiable>> action)
		{
			// Dictionary.Add throws ArgumentException if the same instance identity is attached
			// twice.
			subscribers.Add(serviceProviderInformation.InstanceIdentity, action);
		}

		internal void Detach(IServiceProviderInformation serviceProviderInformation)
		{
			if (!subscribers.ContainsKey(serviceProviderInformation.InstanceIdentity)) return;
			subscribers.Remove(serviceProviderInformation.InstanceIdentity);
		}

		internal void DoThrottle(bool active)
		{
			ports.Post(new ThrottleAction(active));
		}

		internal IEnumerator
<ITask> Run(IEnumerable
<IIdentifiable> enumerable, Port
<Action> responsePort)
		{
			Handler
<End> handler = null;
			var ended = default(Action);
			using (enumerator = enumerable.GetEnumerator())
			{
				while (true)
				{
					// The closure captures the local ended, so a received End is visible to the
					// check after the yield.
					handler = delegate(End s)
					              {
					              	ended = s.Done;
					              };
					// Each Receive is non-persistent inside a Choice, so exactly one message is
					// handled per iteration and the handlers never overlap; the choice is rebuilt
					// on every pass.
					var parameter = Arbiter.Choice(Arbiter.Receive(false, ports, handler),
					                               Arbiter.Receive<LoadAction>(false, ports, OnLoad),
					                               Arbiter.Receive<StopAction>(false, ports, OnStop),
					                               Arbiter.Receive<ResetAction>(false, ports, OnReset),
					                               Arbiter.Receive<ThrottleAction>(false, ports, OnThrottled),
					                               Arbiter.Receive<EndOfFileAction>(false, ports, OnEndOfFile),
					                               Arbiter.Receive<Elements>(false, ports, OnElements));
					yield return parameter;

					if (ended != null)
						break;
				}
			}
			// After this, messages still posted to ports stay queued until Run is started again.
			enumerator = null;
			responsePort.Post(ended);
		}

		private void OnLoad(LoadAction parameter0)
		{
			try
			{
				// A Load after a Stop resumes and keeps the running LoadCount; any other Load
				// restarts the count at 0.
				if (IsStopped)
				{
					IsStopped = false;
				}
				else
				{
					LoadCount = 0;
				}
				Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Information,
				             "Loader.OnLoad: Identity={0}, LoadCount={1}", identity, LoadCount);
				Loading(this, new RouteEventArgs(identity));
				HandleNextElement();
			}
			catch (Exception exception)
			{
				Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Error,
				             "An error occured in loading the file: {0}", exception.ToString());
			}
		}

		private void OnElements(Elements elements)
		{
			try
			{
				var groupToHandle = elements.Value.FirstOrDefault();
				if (groupToHandle != null)
				{
					// Seeds lastTime from the first group; the loop below raises it to the latest
					// final timestamp among subscribed groups.
					lastTime = groupToHandle.Last().UtcTime;
				}
				var currCount = 0;
				foreach (var cell in elements.Value)
				{
					Action<IList
<IIdentifiable>> subscriber;
					if (subscribers.TryGetValue(cell.Key, out subscriber))
					{
						var currTime =
							cell.Last().UtcTime;
						if (currTime > lastTime)
							lastTime = currTime;
						subscriber(
							cell.ToList());
					}
					else
					{
						Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Information,
						             "No subscription on sensor {0}", cell.Key);
					}
					// Counts every group, including those without a subscriber.
					currCount += cell.Count();
				}
				LoadCount += currCount;
				// Each batch gets a fresh sync identity, registered with the throttle before any
				// subscriber sees it.
				var syncIdentity = Identity.NewIdentity();
				if (throttle != null)
				{
					throttle.AddSyncIdentity(syncIdentity);
				}
				SendBaseMessageToSubscribers(
					(id, ix, count) => new SynchronizationMessage(id, lastTime, syncIdentity, ix, count));
				// A failure while reading ahead is ignored if a Stop was handled meanwhile;
				// otherwise it falls to the outer catch and Progress is not raised.
				try
				{
					HandleNextElement();
				}
				catch (Exception)
				{
					if (!IsStopped)
						throw;
				}
				// Raised after the next batch has already been posted, with the cumulative count.
				Progress(this, new LoadProgressEventArgs(identity, LoadCount));
			}
			catch (Exception exception)
			{
				Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Error,
				             "An error occured in loading the file: {0}", exception.ToString());
			}
		}

		private void OnStop(StopAction state)
		{
			// A StopAction that matches the current state does nothing. Stop always posts true, so
			// in this class only OnLoad clears the stopped state.
			if (IsStopped == state.Active)
				return;

			try
			{
				Stopped(this, new RouteEventArgs(identity));
				IsStopped = state.Active;
				// With IsStopped now true, this returns at once; it only reads on when the flag is
				// false.
				HandleNextElement();
			}
			catch (Exception exception)
			{
				Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Error,
				             "An error occured in loading the file: {0}", exception.ToString());
			}
		}

		private void OnReset(ResetAction state)
		{
			try
			{
				if (enumerator.Current != null)
				{
					enumerator.Reset();
				}
				Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Information,
				             "Loader.OnReset: Identity={0}, LoadCount={1}, Subscribers={2}", identity, LoadCount,
				             subscribers.Count);
				// The reset time is one second after the last sent timestamp, with the time zone
				// looked up by its identifier; an exception here skips the ResetMessage.
				var time = new UtcTime(lastTime.Time.AddSeconds(1), TimeZoneInfo.FindSystemTimeZoneById(lastTime.TimeZoneIdentifier));
				SendBaseMessageToSubscribers((id, index, count) => new ResetMessage(id, time, index, count));
			}
			catch (Exception exception)
			{
				Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Error,
				             "An error occured in loading the file: {0}", exception.ToString());
			}
		}

		private void OnThrottled(ThrottleAction state)
		{
			try
			{
				HandleNextElement();
			}
			catch (Exception exception)
			{
				Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Error,
				             "An error occured in loading the file: {0}", exception.ToString());
			}
		}

		private void OnEndOfFile(EndOfFileAction parameter0)
		{
			Tracer.Write(ServicesTraceCategories.Services, TraceEventType.Information, "Loader.OnComplete(): Identity={0}, LoadCount={1}, Subscribers={2}", identity, LoadCount,
			             subscribers.Count);
			// Same one-second offset as OnReset.
			var time = new UtcTime(lastTime.Time.AddSeconds(1), lastTime.TimeZoneInfo);
			SendBaseMessageToSubscribers((id, index, count) => new EndOfRouteMessage(id, time, index, count));
			Loaded(this, new LoadEventArgs(identity, true));
		}

		private void SendBaseMessageToSubscribers(Func<ProviderCompoundIdentity, short, short, BaseMessage> messageCreator)
		{
			// Every subscriber gets its index and the total, e.g. three subscribers receive (0,3),
			// (1,3) and (2,3).
			short i = 0;
			foreach (var subscriber in subscribers)
			{
				var baseMessage = messageCreator(new ProviderCompoundIdentity(identity, subscriber.Key), i, (short)subscribers.Count);
				subscriber.Value(new List
<IIdentifiable>() { baseMessage });
				i++;
			}
		}

		private void HandleNextElement()
		{
			// While stopped or throttled no read happens; reading resumes only when another Load,
			// Stop or Throttle message calls this again.
			if (IsStopped)
				return;
			if (Throttled)
				return;
			if (!NextElements())
			{
				ports.Post(new EndOfFileAction());
			}
		}

		private bool NextElements()
		{
			// Threshold 100 reads up to 100 items; the default int.MaxValue reads up to 250.
			var threshold = Threshold != int.MaxValue
			                	? Threshold
			                	: SynchronizationIntervall;
			var list = new List
<IIdentifiable>(threshold);
			var res = true;
			for (var i = 0; i < threshold; ++i)
			{
				if (!res)
					break;
				try
				{
					// An exception from the source is treated as end of input.
					res = enumerator.MoveNext();
				}
				catch (Exception)
				{
					res = false;
				}
				if (res)
					list.Add(enumerator.Current);
			}
			// GroupBy keeps groups in the order their keys first appear in the batch.
			var items = list.GroupBy(identifiable => identifiable.ProviderInstanceIdentity.ProviderInstanceIdentity).Select(list2 => list2).ToList();
			if (list.Count > 0)
			{
				ports.Post(new Elements(items));
			}
			// False tells HandleNextElement that the input is exhausted, which posts
			// EndOfFileAction.
			return list.Count > 0;
		}

		private bool IsStopped
		{
			get;
			set;
		}

		private bool Throttled
		{
			get { return throttle != null && throttle.Throttled; }
		}

		private int LoadCount
		{
			get;
			set;
		}
	}
}
