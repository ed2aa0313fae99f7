using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Configuration.SettingsModel;

namespace NORRIRA.Configuration.Settings
{
	/// <summary> Serializable store for an collection of application settings. </summary>
	[Serializable]
	[SettingsProvider(typeof(SettingsModelStoreProvider))]
	public abstract class SettingsModelStore : PersistentSettingsBase, ISettingsStore
	{
		#region Fields

		private Lazy<ConcurrentDictionary<Tuple<string, Guid>, SettingsParametersContainer>> containers;

		#endregion

		#region Constructors and Destructors

		/// <summary> Initialize a new instance of the SettingsModelStore class. </summary>
		protected SettingsModelStore()
		{
			containers = new Lazy<ConcurrentDictionary<Tuple<string, Guid>, SettingsParametersContainer>>(this.OnLoadContainers);
		}

		/// <summary> Initialize a new instance of the SettingsModelStore class. </summary>
		/// <param name="info">A SerializationInfo containing the information required to serialize the new SettingsModelStore object.</param>
		/// <param name="context">A StreamingContext containing the source of the serialized stream associated with the new SettingsModelStore object.</param>
		protected SettingsModelStore(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		#endregion

		#region Public Members

		/// <summary> The method that saves a collection of instances of SettingsParametersContainer. </summary>
		/// <param name="parameters"> The collection to save. </param>
		public void Save(IEnumerable<SettingsParametersContainer> parameters)
		{
			foreach (SettingsParametersContainer parametersContainer in parameters)
			{
				SettingsParametersContainer c = parametersContainer;
				containers.Value.AddOrUpdate(Tuple.Create(c.TypeIdentity, c.InstanceIdentity), c, (guid, container) => c);
			}

			DoSave();
		}

		/// <summary>
		/// The method that loads the <see cref="SettingsParametersContainer"/> by the specified settingsTypeIdentity.
		/// </summary>
		/// <param name="settingsTypeIdentity"> The settings type identity. </param>
		/// <returns> Settings parameters container. </returns>
		public IEnumerable<SettingsParametersContainer> Load(string settingsTypeIdentity = null)
		{
			return containers.Value.Values.Where(c => settingsTypeIdentity == null || c.TypeIdentity == settingsTypeIdentity);
		}

		/// <summary>
		/// The method that loads the <see cref="SettingsParametersContainer"/> by the specified guid.
		/// </summary>
		/// <param name="parameterSetIdentity"> The parameter set identity. </param>
		/// <returns> Settings parameters container. </returns>
		public SettingsParametersContainer Load(Guid parameterSetIdentity)
		{
			if (parameterSetIdentity == SettingsParametersContainer.DefaultIdentity)
			{
				throw new InvalidOperationException("Default identity cannot be used for this method!");
			}

			return containers.Value.Values.Where(c => c.InstanceIdentity == parameterSetIdentity).FirstOrDefault();
		}

		/// <summary> Load default settings parameters container. </summary>
		/// <param name="settingsTypeIdentity"> Settings type identity. </param>
		/// <returns> Default settings parameters container. </returns>
		public SettingsParametersContainer LoadDefault(string settingsTypeIdentity)
		{
			SettingsParametersContainer c;
			containers.Value.TryGetValue(Tuple.Create(settingsTypeIdentity, SettingsParametersContainer.DefaultIdentity), out c);
			return c;
		}

		/// <summary> Try remove. </summary>
		/// <param name="parameterSetIdentity"> The parameter set identity. </param>
		/// <returns> The result. </returns>
		public bool TryRemove(Guid parameterSetIdentity)
		{
			if (parameterSetIdentity == SettingsParametersContainer.DefaultIdentity)
			{
				throw new InvalidOperationException("Default identity cannot be used for this method!");
			}

			bool result = false;

			var containerKey = containers.Value.Keys.Where(k => k.Item2 == parameterSetIdentity).FirstOrDefault();
			if (containerKey != null)
			{
				SettingsParametersContainer c;
				result = containers.Value.TryRemove(containerKey, out c);
			}

			if (result)
			{
				this.DoSave();
			}

			return result;
		}

		/// <summary> Gets or sets the items. </summary>
		[UserScopedSetting, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public List<ContainerItem> Items
		{
			get { return (List<ContainerItem>)this["Items"]; }
			set { this["Items"] = value; }
		}

		#endregion

		#region Implementation

		internal IReadOnlyDictionary<Tuple<string, Guid>, SettingsParametersContainer> Containers
		{
			get { return containers.Value.ToImmutableDictionary(); }
		}

		protected override void OnUpgrade()
		{
			List<ContainerItem> oldItems = Items;
			base.OnUpgrade();

			Dictionary<Guid, ContainerItem> items = Items.ToDictionary(ci => ci.InstanceIdentity, ci => ci);
			foreach (var oldItem in oldItems)
			{
				items[oldItem.InstanceIdentity] = oldItem;
			}

			Items = items.Values.ToList();

			Save();

			containers = new Lazy<ConcurrentDictionary<Tuple<string, Guid>, SettingsParametersContainer>>(this.OnLoadContainers);
		}

		private void DoSave()
		{
			Items = containers.Value.Values
				.Where(c => c.InstanceIdentity != SettingsParametersContainer.DefaultIdentity)
				.Select(c => ContainerItem.FromContainer(SettingsParametersContainerSerializer.Current, c))
				.ToList();
			Save();
		}

		private ConcurrentDictionary<Tuple<string, Guid>, SettingsParametersContainer> OnLoadContainers()
		{
			ConcurrentDictionary<Tuple<string, Guid>, SettingsParametersContainer> dict = new ConcurrentDictionary<Tuple<string, Guid>, SettingsParametersContainer>();
			foreach (var ci in Items)
			{
				try
				{
					dict.AddOrUpdate(Tuple.Create(ci.TypeIdentity, ci.InstanceIdentity), ci.ToContainer(SettingsParametersContainerSerializer.Current), (tuple, container) => ci.ToContainer(SettingsParametersContainerSerializer.Current));
				}
				catch (SerializationException) { } // migrate break, ignore
			}

			return dict;
		}

		#endregion
	}
}
