/*
 * Base for per-channel service provider information: a named property bag holding instance
 * identity, channel category, producer identity and element count, plus a list of category enums
 * and a log stream. Setting ChannelCategory through SetProperty also keeps a matching
 * MeasurementCategory entry in the category list. Assigning Store opens the channel's log part
 * from that store, so the relationship identities, time zone and encryption flag must be set
 * first. Disposing, directly or through Close, disposes the log stream once.
 */
namespace NORRIRA.Route
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Concurrent;
	using System.IO;

	using NORRIRA.Core;
	using NORRIRA.Core.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Route.Storage;
	using NORRIRA.Route.Storage.Parts;

	[Serializable]
	[Surrogate(typeof(BaseServiceProviderChannelInformationSurrogate))]
	public class BaseServiceProviderChannelInformation : IDisposable
	{
		/// <summary>
		/// Excluded from standard serialization.
		/// </summary>
		[NonSerialized]
		private IRouteStore store;

		private bool disposed;

		/// <summary>
		/// Named property bag behind InstanceIdentity, ChannelCategory, ProducerIdentity and
		/// ElementCount.
		/// </summary>
		private readonly PropertyCollection properties;
		/// <summary>
		/// Category enums of any type; SetProperty replaces an existing MeasurementCategory entry
		/// rather than appending another.
		/// </summary>
		private readonly List<Enum> categories;
		private string channelRelationshipIdentity;
		private ProviderCompoundIdentity dy;
		private string dz;
		private TimeZoneInfo ea;
		private bool eb;
		private Stream ec;

		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		public NORRIRA.IdentityRepository.Identity InstanceIdentity
		{
			get
			{
				// Reads from the property bag; the indexer yields null for a name that was never
				// added.
				return (NORRIRA.IdentityRepository.Identity)this["InstanceIdentity"];
			}
			protected internal set
			{
				this.SetProperty("InstanceIdentity", value);
			}
		}

		public NORRIRA.DataModel.ChannelCategory ChannelCategory
		{
			get
			{
				return (NORRIRA.DataModel.ChannelCategory)this["ChannelCategory"];
			}
			internal set
			{
				this.SetProperty("ChannelCategory", value);
			}
		}

		public ProducerIdentity ProducerIdentity
		{
			get
			{
				return (ProducerIdentity)this["ProducerIdentity"];
			}
			internal set
			{
				this.SetProperty("ProducerIdentity", value);
			}
		}

		public IEnumerable<Enum> Categories
		{
			get
			{
				return this.InternalCategories;
			}
		}

		/// <summary>
		/// A missing name gives null rather than throwing. The setter writes straight into the bag
		/// and, unlike SetProperty, does not update the categories.
		/// </summary>
		public object this[string name]
		{
			get
			{
				object value;
				if (this.properties.TryGetProperty(name, out value))
				{
					return value;
				}

				return null;
			}
			protected set
			{
				this.properties[name] = value;
			}
		}

		public IEnumerable<Property> Properties
		{
			get
			{
				return this.properties;
			}
		}

		/// <summary>
		/// Same as Dispose, including suppressing finalization.
		/// </summary>
		protected internal void Close()
		{
			this.Dispose();
		}

		protected BaseServiceProviderChannelInformation()
		{
			this.properties = new PropertyCollection();
			this.categories = new List<Enum>();
			// The encryption check defaults to on; it is passed to GetStream when Store is
			// assigned.
			this.EncryptionCheckRequired = true;
		}

		protected BaseServiceProviderChannelInformation(NORRIRA.DataModel.ChannelCategory channelCategory)
		{
			this.properties = new PropertyCollection();
			this.categories = new List<Enum>();
			this.EncryptionCheckRequired = true;

			// The three entries are registered first. The ChannelCategory setter then rewrites the
			// category through SetProperty, and that step adds the matching MeasurementCategory to
			// the category list.
			this.AddProperty("InstanceIdentity", NORRIRA.IdentityRepository.Identity.Empty);
			this.AddProperty("ChannelCategory", channelCategory);
			this.AddProperty("ElementCount", 0);

			this.ChannelCategory = channelCategory;
		}

		protected virtual void Dispose(bool disposing)
		{
			// Repeated Dispose or Close calls return here.
			if (this.Disposed)
			{
				return;
			}

			try
			{
				// The stream is disposed only on explicit disposal; from the finalizer (disposing
				// false) it is left alone.
				if (disposing && this.LogStream != null)
				{
					this.LogStream.Dispose();
					this.LogStream = null;
				}
			}
			finally
			{
				// Set in finally, so the object counts as disposed even if disposing the stream
				// throws.
				this.Disposed = true;
			}
		}

		protected bool Disposed
		{
			get
			{
				return this.disposed;
			}
			set
			{
				this.disposed = value;
			}
		}

		protected IEnumerable<Enum> InternalCategories
		{
			get
			{
				return this.categories;
			}
		}

		protected internal int InternalElementCount
		{
			get
			{
				// Instances built with the parameterless constructor have no ElementCount entry,
				// so 0 is reported instead of casting a missing value.
				if (!this.properties.ContainsProperty("ElementCount"))
				{
					return 0;
				}

				return (int)this["ElementCount"];
			}
			set
			{
				this.SetProperty("ElementCount", value);
			}
		}

		protected void AddProperty(object value)
		{
			this.properties.Add(value);
		}

		protected void SetProperty(string name, object value)
		{
			this.properties.Set(name, value);

			// Example: setting ChannelCategory to Scanner adds Scan to the list. Setting it later
			// to Position finds that MeasurementCategory entry and replaces it with Position.
			// Categories that convert to None leave the list unchanged.
			if (name == "ChannelCategory")
			{
				MeasurementCategory category = Convert((NORRIRA.DataModel.ChannelCategory)value);
				if (category != MeasurementCategory.None)
				{
					// Matches on the enum's runtime type, so entries of other enum types added
					// through AddCategory are never replaced.
					int index = this.categories.FindIndex(e => e.GetType() == typeof(MeasurementCategory));
					if (index >= 0)
					{
						this.categories[index] = category;
					}
					else
					{
						this.categories.Add(category);
					}
				}
			}
		}

		protected void AddProperty(string name, object value)
		{
			this.properties.Add(name, value);
		}

		protected void AddCategory(Enum value)
		{
			this.categories.Add(value);
		}

		protected internal ProviderCompoundIdentity ProviderInstanceIdentity
		{
			get
			{
				return this.dy;
			}
			set
			{
				this.dy = value;
			}
		}

		protected internal string ChannelRelationshipIdentity
		{
			get
			{
				return this.channelRelationshipIdentity;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					// Null or empty is rejected; the value goes into the log part descriptor built
					// in the Store setter.
					throw new InvalidOperationException("ChannelRelationshipIdentity must not be empty.");
				}

				this.channelRelationshipIdentity = value;
			}
		}

		protected internal string ServiceProviderRelationshipIdentity
		{
			get
			{
				return this.dz;
			}
			set
			{
				this.dz = value;
			}
		}

		protected internal TimeZoneInfo TimeZoneInfo
		{
			get
			{
				return this.ea;
			}
			set
			{
				this.ea = value;
			}
		}

		/// <summary>
		/// The base keeps only the stream; timeZone and fileName are available to overrides.
		/// </summary>
		protected virtual void SetLogStream(Stream stream, System.TimeZoneInfo timeZone, string fileName)
		{
			this.LogStream = stream;
		}

		protected internal virtual IRouteStore Store
		{
			get
			{
				return this.store;
			}
			set
			{
				this.store = value;

				// Opens the log part for this service provider and channel relationship identity
				// pair. The value must not be null, and ServiceProviderRelationshipIdentity,
				// ChannelRelationshipIdentity, EncryptionCheckRequired and TimeZoneInfo should be
				// set beforehand because they are read here.
				this.SetLogStream(this.Store.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(this.ServiceProviderRelationshipIdentity, this.ChannelRelationshipIdentity), true, this.EncryptionCheckRequired, true), this.TimeZoneInfo, this.store.FileName);
			}
		}

		protected bool EncryptionCheckRequired
		{
			get
			{
				return this.eb;
			}
			set
			{
				this.eb = value;
			}
		}

		protected Stream LogStream
		{
			get
			{
				return this.ec;
			}
			private set
			{
				this.ec = value;
			}
		}

		/// <summary>
		/// Only Position, Scanner, AirInterface and Data map to a measurement category; every other
		/// channel category gives None.
		/// </summary>
		private static MeasurementCategory Convert(NORRIRA.DataModel.ChannelCategory channel)
		{
			MeasurementCategory measurement = MeasurementCategory.None;
			switch (channel)
			{
				case NORRIRA.DataModel.ChannelCategory.Position:
					measurement = MeasurementCategory.Position;
					break;
				case NORRIRA.DataModel.ChannelCategory.Scanner:
					measurement = MeasurementCategory.Scan;
					break;
				case NORRIRA.DataModel.ChannelCategory.AirInterface:
					measurement = MeasurementCategory.AirInterface;
					break;
				case NORRIRA.DataModel.ChannelCategory.Data:
					measurement = MeasurementCategory.Data;
					break;
			}

			return measurement;
		}

		~BaseServiceProviderChannelInformation()
		{
			// Passes false, so only the disposed flag is set and the log stream is not touched.
			this.Dispose(false);
		}
	}
}
