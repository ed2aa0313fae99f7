/*
 * Routes messages from a service provider channel to callbacks subscribed to particular message
 * identities. The constructor hooks OnNewMessage into the channel. Subscribe and Unsubscribe edit
 * a shared list of callback and identity-list pairs under one lock. Each message is passed through
 * the task synchronizer to every callback whose list holds its identity. Disposing unhooks from
 * the channel and clears the list.
 */
#region References

using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.ServiceModel
{
	public class MessageSubscriber : IDisposableImpl
	{
		#region Fields

		private readonly object syncObject;

		private readonly List<Tuple<Action<Message>, IList<MessageIdentity>>> messageSubscriptionList;

		private ServiceProviderChannel serviceProviderChannel;

		private TaskSynchronizer synchronizer;

		#endregion

		#region Create and destroy

		public MessageSubscriber(ServiceProviderChannel channel, TaskSynchronizer synchronizer)
		{
			syncObject = new object();
			messageSubscriptionList = new List<Tuple<Action<Message>, IList<MessageIdentity>>>();

			serviceProviderChannel = channel;

			// Both dependencies are required; if either is null nothing is registered and an
			// ArgumentException is thrown.
			if (serviceProviderChannel != null && synchronizer != null)
			{
				this.synchronizer = synchronizer;
				serviceProviderChannel.RegisterMessageSubscriber(OnNewMessage);
			}
			else throw new ArgumentException("ServiceProviderChannel and TaskSynchronizer are null.");
		}

		#endregion

		#region Public members

		public void Subscribe(IList<MessageIdentity> messageList, Action<Message> action)
		{
			lock (syncObject)
			{
				if (action != null)
				{
					// Replaces any earlier entry for the same callback. The identity list is
					// copied, so later changes to the caller's list have no effect.
					Unsubscribe(action);
					messageSubscriptionList
						.Add(new Tuple<Action<Message>, IList<MessageIdentity>>(action,
																				new List<MessageIdentity>(messageList)));
				}
				else throw new ArgumentNullException("action");
			}
		}

		public void Unsubscribe(Action<Message> action)
		{
			int index;
			lock (syncObject)
			{
				if (action != null)
				{
					// Delegate equality matches on target and method, so a fresh delegate over the
					// same instance method finds the entry.
					index = messageSubscriptionList.FindIndex(item => item.Item1 == action);
					if (index >= 0 && index < messageSubscriptionList.Count)
					{
						// When InvokeRequired is set, the removal goes through synchronizer.Run
						// with the index found above; otherwise the entry is removed directly.
						if (synchronizer.InvokeRequired)
						{
							synchronizer.Run(messageSubscriptionList.RemoveAt, index);
						}
						else
						{
							Tracer.Write(TraceCategory.ServiceLifecycle,
							             TraceEventType.Verbose,
							             "ERROR: Remove destroyed FileObserver action from Popup queue from WPF thread.");
							messageSubscriptionList.RemoveAt(index);
						}
					}
				}
				else throw new ArgumentNullException("action");
			}
		}

		#endregion

		#region Protected and private members

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				//Unsubscribe from the service provider channel message notification.
				if (serviceProviderChannel != null)
				{
					serviceProviderChannel.UnregisterMessageSubscriber(OnNewMessage);
					messageSubscriptionList.Clear();
				}
			}
		}

		private void OnNewMessage(Message message)
		{
			lock (syncObject)
			{
				// The lock keeps Subscribe and Unsubscribe from changing the list during
				// enumeration.
				foreach (var messageSubscription in messageSubscriptionList)
				{
					if (messageSubscription.Item2.Contains(message.Identity))
					{
						synchronizer.RunAsync(messageSubscription.Item1, message);
					}
				}
			}
		}

		#endregion 
	}
}
