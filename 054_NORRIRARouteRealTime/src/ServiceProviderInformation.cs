/*
 * Keeps one service provider's real-time recording state and saves it as a serialized snapshot in
 * a route store. AddServiceProvider builds the relationship identity, copies the provider's
 * properties and assigns Store, which opens the provider's stream part and writes a first
 * snapshot; it then sets up one object per channel. Start starts those channels, then publishes
 * them to a lock-guarded list. GetElementCount and FlushChannels read only that list, and Stop
 * empties it. Dispose stops the provider and writes a final snapshot before closing the stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;

namespace NORRIRA.Route.RealTime
{
	[Serializable]
	class ServiceProviderInformation : BaseServiceProviderInformation
	{
		#region Fields

		[NonSerialized]
		readonly IUnityContainer container;

		[NonSerialized]
		readonly object syncRoot;

		Stream stream;

		[NonSerialized]
		int nextRelationshipIdentity;

		[NonSerialized]
		readonly List<ServiceProviderChannelInformation> startedServiceProviderChannels;
		#endregion

		#region Constructors

		public ServiceProviderInformation(IDataContractSurrogate dataContractSurrogate, IUnityContainer container)
			: base(dataContractSurrogate)
		{
			this.syncRoot = new Object();
			this.startedServiceProviderChannels = new List<ServiceProviderChannelInformation>();

			this.container = container;
		}

		#endregion

		#region Properties

		internal bool UseFallbackRecordingBuffer
		{
			get;
			set;
		}

		internal bool InitializeAsPaused
		{
			get;
			set;
		}

		#endregion

		#region Methods

		internal int GetElementCount()
		{
			Int32 elementCount = 0;
			Boolean lockTaken = false;
			try
			{
				Monitor.Enter(this.syncRoot, ref lockTaken);
				// Sums under the lock so Start or Stop cannot change the list while it is
				// enumerated; with no started channels the result is 0.
				elementCount += this.startedServiceProviderChannels.Sum((ServiceProviderChannelInformation serviceProviderChannelInformation) => serviceProviderChannelInformation.InternalElementCount);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this.syncRoot);
			}
			return elementCount;
		}

		internal void FlushChannels()
		{
			Boolean lockTaken = false;
			try
			{
				Monitor.Enter(this.syncRoot, ref lockTaken);
				foreach (ServiceProviderChannelInformation serviceProviderChannelInformation in this.startedServiceProviderChannels)
					serviceProviderChannelInformation.Flush();
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this.syncRoot);
			}
		}

		internal Boolean AddServiceProvider(IRouteStore store, Int32 relationshipIdentity, Domain.ServiceModel.IServiceProvider serviceProvider, TimeSpan readBufferTime)
		{
			// The identity must be set before Store is assigned, because the Store setter uses it
			// to find the stream part. For example, identity 7 gives "ServiceProviderIdentity=7".
			StringBuilder providerRelationshipId = new StringBuilder("ServiceProviderIdentity=");
			providerRelationshipId.Append(relationshipIdentity);
			this.ServiceProviderRelationshipIdentity = providerRelationshipId.ToString();

			CopyProperties(serviceProvider);

			SetProperty("Label", serviceProvider.Label.ToString());
			SetProperty("ProviderType", serviceProvider.ServiceProviderType);

			Store = store;
			return SetupChannels(store, serviceProvider, readBufferTime);
		}

		internal void Start(TimeSpan readBufferTime)
		{
			// ToList takes a snapshot of the filtered channels before starting them, and each
			// channel starts before it is published.
			foreach (ServiceProviderChannelInformation serviceProviderChannelInformation in MyServiceProviderChannels.ToList())
				serviceProviderChannelInformation.Start(readBufferTime);
			{
				Boolean lockTaken = false;
				try
				{
					Monitor.Enter(this.syncRoot, ref lockTaken);
					// The list is replaced as a whole, so calling Start twice does not add
					// duplicate entries.
					this.startedServiceProviderChannels.Clear();
					this.startedServiceProviderChannels.AddRange(MyServiceProviderChannels);
				}
				finally
				{
					if (lockTaken)
						Monitor.Exit(this.syncRoot);
				}
				MyServiceInformationCollection.Start();
			}
		}

		internal void Stop()
		{
			Boolean lockTaken = false;
			try
			{
				Monitor.Enter(this.syncRoot, ref lockTaken);
				// The list is cleared before the Stopped check, so element counts and flushes stop
				// even if the service collection is already stopped.
				startedServiceProviderChannels.Clear();
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this.syncRoot);
			}

			if (Stopped)
				return;

			MyServiceInformationCollection.Stop();
			foreach (ServiceProviderChannelInformation serviceProviderChannelInformation in MyServiceProviderChannels)
				serviceProviderChannelInformation.Stop();
			DetachTime = UtcTime.Now;

			ServiceInformationCount = ServiceCollection.Count;
		}

		internal void Pause()
		{
			MyServiceProviderChannels.ForEach(ch => ch.Pause());
		}

		internal void Resume()
		{
			MyServiceProviderChannels.ForEach(ch => ch.Resume());
		}

		#endregion

		#region Overrides

		protected internal override IRouteStore Store
		{
			get
			{
				return base.Store;
			}
			set
			{
				// Assigning a store also writes the current state into that store's part for this
				// provider; ServiceProviderRelationshipIdentity must already be set.
				SetStream(value.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor(ServiceProviderRelationshipIdentity)));

				base.Store = value;
			}
		}

		protected override void Dispose(Boolean disposing)
		{
			try
			{
				if (!Disposed && disposing)
				{
					// Stop runs first so the snapshot written by SetStream(null) includes
					// DetachTime and ServiceInformationCount, and SetStream(null) then closes the
					// stream.
					Stop();
					SetStream(null);
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		protected override ServiceInformationCollection OnCreateServiceCollection(IRouteStore routeStore, String providerRelationshipIdentity, ProviderCompoundIdentity providerInstanceIdentity, IDataContractSurrogate surrogate)
		{
			return ServiceInformationCollection.Create(routeStore, providerRelationshipIdentity, surrogate, this.container);
		}

		#endregion

		#region My Properties

		ServiceInformationCollection MyServiceInformationCollection
		{
			get
			{
				return (ServiceInformationCollection)ServiceCollection;
			}
		}

		IEnumerable<ServiceProviderChannelInformation> MyServiceProviderChannels
		{
			get
			{
				// The query is lazy and is evaluated again on each access, so it reflects channels
				// added later by SetupChannels.
				IEnumerable<ServiceProviderChannelInformation> serviceProviderChannelInformations = InternalServiceProviderChannels.Where(channel => channel is ServiceProviderChannelInformation).Select(channel => channel as ServiceProviderChannelInformation);
				return serviceProviderChannelInformations;
			}
		}

		#endregion

		#region My Methods

		/// <summary>
		/// A non-null value becomes the new stream and receives a snapshot. Null writes a final
		/// snapshot to the old stream and then closes it.
		/// </summary>
		void SetStream(Stream value)
		{
			Stream targetStream = value;

			if (value == null)
				targetStream = this.stream;

			this.stream = value;

			if (targetStream != null)
			{
				targetStream.Seek(0, SeekOrigin.Begin);
				DataContractSurrogateSerializer.Serialize<ServiceProviderInformation>(this, targetStream, this.DataContractSurrogate);
				// Truncates leftover bytes from a longer earlier snapshot; for example, 500 old
				// bytes followed by a 300-byte write leaves a length of 300.
				if (targetStream.Length > targetStream.Position)
					targetStream.SetLength(targetStream.Position);
			}

			if (value == null && targetStream != null)
				targetStream.Close();
		}

		Int32 NextRelationshipIdentity
		{
			get
			{
				// Pre-increments, so the first channel gets 1, the next gets 2, and so on.
				this.nextRelationshipIdentity++;
				return this.nextRelationshipIdentity;
			}
		}

		Boolean SetupChannels(IRouteStore store, Domain.ServiceModel.IServiceProvider serviceProvider, TimeSpan readBufferTime)
		{
			Boolean registered = false;

			foreach (Channel channel in serviceProvider.Channels.Values)
			{
				if (channel.ChannelDescriptor.ProducerIdentity == ProducerIdentity.ServicesMetadata)
				{
					// Only a services-metadata channel affects the result: with none the method
					// returns false, and with several the last one's result wins.
					registered = MyServiceInformationCollection.SetChannel(channel, readBufferTime);
				}
				else
				{
					// Each other channel gets a new object resolved from the container, carrying
					// this provider's settings and the next relationship number.
					ServiceProviderChannelInformation serviceProviderChannelInformation = this.container.Resolve<ServiceProviderChannelInformation>();
					serviceProviderChannelInformation.UseFallbackRecordingBuffer = UseFallbackRecordingBuffer;
					serviceProviderChannelInformation.InitializeAsPaused = InitializeAsPaused;
					serviceProviderChannelInformation.ServiceProviderRelationshipIdentity = ServiceProviderRelationshipIdentity;
					serviceProviderChannelInformation.TimeZoneInfo = UtcTime.TimeZoneInfoLocal;
					serviceProviderChannelInformation.AddChannel(store, NextRelationshipIdentity, channel);
					Add(serviceProviderChannelInformation);
				}
			}

			return registered;
		}

		void CopyProperties(Domain.ServiceModel.IServiceProvider serviceProvider)
		{
			Domain.ServiceModel.ServiceProviderDescriptor providerDescriptor = serviceProvider.ProviderDescriptor;
			if (providerDescriptor == null)
				return;

			// Null values and Type values are skipped, so neither is stored as a property.
			foreach (Property property in providerDescriptor.Properties.Where(property => property.Value != null && !(property.Value is Type)))
			{
				SetProperty(property.Name, property.Value);

				if (property.Name == "UnitId")
				{
					// Finds the descriptor whose unique identity matches the UnitId value and
					// stores its family identity; with no match, FirstOrDefault stores null.
					Identity unitId = Repository.Instance.Descriptors.Where(model => ((CompoundIdentity)model.Unique).Identity.Equals(property.Value)).Select(model => ((CompoundIdentity)model.Family).Identity).FirstOrDefault();
					SetProperty("UnitSerialKey", unitId);
				}
			}
		}

		Boolean Stopped
		{
			get
			{
				return MyServiceInformationCollection.Stopped;
			}
		}

		#endregion
	}
}
