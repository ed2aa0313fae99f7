/*
 * Settings object that plays two roles: a root set with the default identity that owns a lazily
 * loaded, Guid-keyed dictionary of child sets, and child sets that each carry their own identity,
 * label and description. The root rebuilds its children from the persisted "Identities" list,
 * creating each one through the abstract OnCreateSet factory. Each child keeps a weak reference
 * back to the root, so changing a child's identity, label or description saves through the root.
 * Create, clone, import and remove operations change the dictionary, persist the identity list
 * through OnSave and raise CollectionChanged. Saving a root also reloads every other default root
 * registered in RootSetTable.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Security;
using System.Collections.Immutable;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using System.Threading;
using System.Collections;

namespace NORRIRA.Configuration
{
	/// <summary>
	/// Most collection operations (CreateSet, CloneSet, ImportSet, RemoveAllSets, Save) act only
	/// when Identity equals DefaultIdentity; on child sets they throw or return without doing
	/// anything.
	/// </summary>
	[Serializable()]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public abstract class PersistentSettingsSet : PersistentSettingsBase, INameIdentity, IPersistableCollection<INameIdentity, INameIdentity>, INotifyCollectionChanged
	{
		/// <summary>
		/// Reserved label: CreateSet and CloneSet reject it, and GetSet(string) returns the root
		/// for it instead of searching the children.
		/// </summary>
		public const string DefaultLabel = "Default";
		public const string DefaultDescription = "Default Settings";
		public const string DefaultIdentityString = "{CA9E53A3-BD0F-4a9a-BADC-AF98D7657324}";
		/// <summary>
		/// Sets with this identity come from Clone() and CreateTemporarySet, and Save throws for
		/// them.
		/// </summary>
		private const string TemporaryIdentityString = "{A62486D7-00B7-4546-9171-2296C69DC00F}";

		public static readonly Guid DefaultIdentity;
		private static readonly Guid TemporaryIdentity;

		/// <summary>
		/// Starts as an empty delegate so every raise site can invoke it without a null check.
		/// </summary>
		private NotifyCollectionChangedEventHandler collectionChangedHandler;

		/// <summary>
		/// Filled only for the default set, since OnLoadSettingsSets returns an empty dictionary
		/// otherwise; OnReload and OnReset replace the Lazy so the next access reloads from the
		/// stored identities.
		/// </summary>
		private Lazy<ConcurrentDictionary<Guid, PersistentSettingsSet>> sets;
		/// <summary>
		/// Assigned only when a root creates the set; the Identity, Label and Description setters
		/// save through this root while it is still alive.
		/// </summary>
		private WeakReference rootSet;
		/// <summary>
		/// True only inside SetSetProperties, so that assigning identity, label and description
		/// together does not trigger a root save after each one.
		/// </summary>
		private bool suspendSave;
		/// <summary>
		/// A plain field that is not read from or written to the settings values.
		/// </summary>
		private Guid currentSettingsSetIdentity;

		static PersistentSettingsSet()
		{
			DefaultIdentity = new Guid(DefaultIdentityString);
			TemporaryIdentity = new Guid(TemporaryIdentityString);
		}

		protected PersistentSettingsSet()
		{
			this.Initialize();
		}

		protected PersistentSettingsSet(Guid identity)
			: base(identity.ToString())
		{
			this.Initialize();
		}

		protected PersistentSettingsSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.Initialize();
		}

		/// <summary>
		/// All three constructors call this; ExecutionAndPublication makes OnLoadSettingsSets run
		/// once even when several threads touch the dictionary first.
		/// </summary>
		private void Initialize()
		{
			this.collectionChangedHandler = delegate { };
			this.sets = new Lazy<ConcurrentDictionary<Guid, PersistentSettingsSet>>(this.OnLoadSettingsSets, LazyThreadSafetyMode.ExecutionAndPublication);
		}

		/// <summary>
		/// Factory for a set with the given identity; ImportSet and OnLoadSettingsSets drop any
		/// result whose runtime type differs from the root's.
		/// </summary>
		protected abstract PersistentSettingsSet OnCreateSet(Guid identity);

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public event NotifyCollectionChangedEventHandler CollectionChanged
		{
			// Lock-free add: combine with the handler last read and swap it in with
			// CompareExchange; if another thread changed the field in between, retry with the
			// value it returned.
			add
			{
				var collectionChanged = collectionChangedHandler;
				NotifyCollectionChangedEventHandler current;
				do
				{
					current = collectionChanged;
					var newValue = (NotifyCollectionChangedEventHandler)Delegate.Combine(current, value);
					collectionChanged = Interlocked.CompareExchange(ref collectionChangedHandler, newValue, current);
				}
				while (collectionChanged != current);
			}
			// Same retry loop as add, using Delegate.Remove.
			remove
			{
				var collectionChanged = collectionChangedHandler;
				NotifyCollectionChangedEventHandler current;
				do
				{
					current = collectionChanged;
					var newValue = (NotifyCollectionChangedEventHandler)Delegate.Remove(current, value);
					collectionChanged = Interlocked.CompareExchange(ref collectionChangedHandler, newValue, current);
				}
				while (collectionChanged != current);
			}
		}

		/// <summary>
		/// Searches the snapshot from SettingsSets and returns the first match, or null when
		/// nothing matches.
		/// </summary>
		public INameIdentity Get(Predicate<INameIdentity> selector)
		{
			return this.SettingsSets.Where(set => selector(set)).FirstOrDefault();
		}

		public bool Contains(Predicate<INameIdentity> selector)
		{
			return this.SettingsSets.Any(s => selector(s));
		}

		/// <summary>
		/// New identity raises Add and stores the item; an existing identity raises Replace with
		/// the old and new items. The item is cast to PersistentSettingsSet, so any other
		/// INameIdentity throws InvalidCastException. Nothing is saved here.
		/// </summary>
		public void Add(INameIdentity item)
		{
			this.sets.Value.AddOrUpdate(item.Identity,
				id => { this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
					return (PersistentSettingsSet)item;
				},
				(id, old) => { this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, old, item));
					return (PersistentSettingsSet)item;
				});
		}

		/// <summary>
		/// Removes only the first set the selector matches; no match does nothing.
		/// </summary>
		public void Remove(Predicate<INameIdentity> selector)
		{
			var item = this.Get(selector);
			if (item != null)
			{
				RemoveSet(item.Identity);
			}
		}

		public INameIdentity CreateAndAdd(string name, string description)
		{
			return this.CreateSet(name, description);
		}

		public INameIdentity CloneAndAdd(string name, string description, INameIdentity source)
		{
			// A source that is not a PersistentSettingsSet becomes null through the as cast, so
			// CloneSet throws ArgumentNullException.
			return this.CloneSet(name, description, source as PersistentSettingsSet);
		}

		[Browsable(false)]
		public IEnumerable<INameIdentity> Items => this.SettingsSets;

		[Browsable(false)]
		public INameIdentity SelectedItem
		{
			get
			{
				return this.CurrentSettingsSet;
			}
			set
			{
				// Null clears the selection to Guid.Empty, for which CurrentSettingsSet returns
				// null.
				this.CurrentSettingsSetIdentity = value != null ? value.Identity : Guid.Empty;
			}
		}

		[UserScopedSetting]
		[Browsable(false)]
		public Guid Identity
		{
			get
			{
				this.EnsureIdentity();

				return (Guid)this["Identity"];
			}
			protected set
			{
				this["Identity"] = value;
				// Saves through the root only when there is a live root and SetSetProperties is
				// not batching the assignments.
				if (this.rootSet != null && this.rootSet.IsAlive && !this.suspendSave)
					((PersistentSettingsSet)this.rootSet.Target).OnSave(true);
			}
		}

		[Browsable(false)]
		public string Name
		{
			get
			{
				return this.Label;
			}
			set
			{
				this.Label = value;
			}
		}

		[UserScopedSetting]
		[Browsable(false)]
		public string Label
		{
			get
			{
				this.EnsureIdentity();

				return (string)this["Label"];
			}
			set
			{
				// Saving and the event happen only on an actual change; the Replace event passes
				// this set as both the new and the old item.
				if ((string)this["Label"] != value)
				{
					this["Label"] = value;

					if (this.rootSet != null && this.rootSet.IsAlive && !this.suspendSave)
					{
						((PersistentSettingsSet)this.rootSet.Target).OnSave(true);
					}

					// raise event 
					this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, this, this));
				}
			}
		}

		[UserScopedSetting]
		[Browsable(false)]
		public string Description
		{
			get
			{
				this.EnsureIdentity();

				return (string)this["Description"];
			}
			set
			{
				this["Description"] = value;
				if (this.rootSet != null && this.rootSet.IsAlive && !this.suspendSave)
					((PersistentSettingsSet)this.rootSet.Target).OnSave(true);
			}
		}

		[Browsable(false)]
		public IReadOnlyCollection<PersistentSettingsSet> SettingsSets
		{
			get
			{
				// Reading this forces the lazy load; the immutable copy means callers keep a
				// stable list while the dictionary changes.
				return this.sets.Value.Values.ToImmutableList();
			}
		}

		[Browsable(false)]
		public Guid CurrentSettingsSetIdentity
		{
			get
			{
				return this.currentSettingsSetIdentity;
			}
			set
			{
				this.currentSettingsSetIdentity = value;
			}
		}

		[Browsable(false)]
		public PersistentSettingsSet CurrentSettingsSet
		{
			get
			{
				// Goes through GetSet, so the default identity yields the root, Guid.Empty yields
				// null and an unknown identity yields a newly created set.
				return this.GetSet(this.CurrentSettingsSetIdentity);
			}
		}

		[Browsable(false)]
		public bool IsDefaultSet
		{
			get
			{
				if (this.Identity == DefaultIdentity)
				{
					return true;
				}
				return false;
			}
		}

		[Browsable(false)]
		public bool IsTemporarySet
		{
			get
			{
				return this.Identity == TemporaryIdentity;
			}
		}

		[Browsable(false)]
		public override SettingsPropertyCollection RouteProperties
		{
			get
			{
				// Adds this set's own properties to the base routes, leaving out "Identities" so
				// the child list is not routed.
				var baseProperties = base.RouteProperties;

				foreach (SettingsProperty item in this.Properties.OfType<SettingsProperty>()
					.Where(property => property.Name != "Identities"))
				{
					baseProperties.Add(item);
				}

				return baseProperties;
			}
		}

		[Browsable(false)]
		public IEnumerable<string> Labels
		{
			get
			{
				return this.SettingsSets.Select(set => set.Label).ToList();
			}
		}

		[Browsable(false)]
		[UserScopedSetting]
		public List<Guid> Identities
		{
			get
			{
				// Reads the persisted list, which OnSave refreshes from the dictionary keys;
				// HasSet(Guid) therefore checks what was last saved, not the in-memory dictionary.
				return this.StoredIdentities;
			}
		}

		[Browsable(false)]
		public IList<SetDescriptor> Descriptors
		{
			get
			{
				return this.sets.Value.Select(item => new SetDescriptor(item.Key, item.Value.Label)).ToList();
			}
		}

		public PersistentSettingsSet GetSet(Guid identity)
		{
			// Lookup order: default identity returns the root, Guid.Empty returns null, a known
			// child gets its context settings attached, and anything else gets a newly created set
			// that is not added to the dictionary.
			if (identity == DefaultIdentity)
			{
				return this;
			}

			if (identity == Guid.Empty)
			{
				return (PersistentSettingsSet)null;
			}

			var set = SettingsSets.Where(s => s.Identity == identity).FirstOrDefault();

			if (set != null)
			{
				UpdateContextSettings(set);
				return set;
			}

			set = CreateSetAndUpdateContextSettings(identity);

			// A newly created set whose label reads "Default" has its label and description
			// cleared, so the reserved label keeps pointing at the root.
			if (set.Label == "Default")
			{
				set.Label = string.Empty;
				set.Description = string.Empty;
			}

			return set;
		}

		public PersistentSettingsSet GetSet(string label)
		{
			// Unlike GetSet(Guid), this never creates a set; an unknown label returns null.
			if (label == "Default")
			{
				return this;
			}

			var set = SettingsSets.Where(s => s.Label == label).FirstOrDefault();

			if (set != null)
			{
				UpdateContextSettings(set);
			}

			return set;
		}

		public bool HasSet(Guid identity)
		{
			return this.Identities.Contains(identity);
		}

		public bool HasSet(string label)
		{
			// Checks the labels of the loaded children, so the root's own "Default" label is not
			// included.
			return this.Labels.Contains(label);
		}

		/// <exception cref="ArgumentException">Set with the same label or default label provided</exception>
		/// <exception cref="ArgumentNullException">Null/empty label or description</exception>
		public PersistentSettingsSet CreateSet(string label, string description)
		{
			// Checks run in this order: empty label, empty description, reserved label, duplicate
			// label. For example, a second "Reports" label throws before any Guid is generated.
			if (this.Identity == DefaultIdentity)
			{
				if (string.IsNullOrEmpty(label))
				{
					throw new ArgumentException(Configuration.Properties.Resources.CannotBeNullOrEmpty, "label");
				}
				if (string.IsNullOrEmpty(description))
				{
					throw new ArgumentException(Configuration.Properties.Resources.CannotBeNullOrEmpty, "description");
				}
				if (label == "Default")
				{
					throw new ArgumentException(Configuration.Properties.Resources.CannotBeDefault, "label");
				}
				if (this.HasSet(label))
				{
					throw new ArgumentException(Configuration.Properties.Resources.MustBeUnique, "label");
				}

				var identity = Guid.NewGuid();
				var set = CreateSetAndUpdateContextSettings(identity);
				// Applies identity, label and description with root saves suspended; the explicit
				// saves below then write the child first and the root's identity list second.
				set.SetSetProperties(identity, label, description);

				// TryAdd fails only if the new Guid is already a key; the set is then returned
				// unsaved and no event is raised.
				if (this.sets.Value.TryAdd(identity, set))
				{
					set.OnSave(true);
					this.OnSave(false);
					this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, set));
				}
				return set;
			}
			throw new InvalidOperationException(Configuration.Properties.Resources.OperationDefaultOnly);
		}

		/// <exception cref="InvalidOperationException">Operation not allowed, default settings set only.</exception>
		/// <exception cref="ArgumentException">Set with the same label or default label provided</exception>
		/// <exception cref="ArgumentNullException">Null/empty label or description or the source set is null</exception>
		public PersistentSettingsSet CloneSet(string label, string description, PersistentSettingsSet source)
		{
			// On success the clone gets a new Guid, is written to its own store, and is then
			// re-imported so that the returned object is the instance held in the dictionary, not
			// the temporary clone.
			if (this.Identity != DefaultIdentity)
			{
				throw new InvalidOperationException(Configuration.Properties.Resources.OperationDefaultOnly);
			}
			if (string.IsNullOrEmpty(label))
			{
				throw new ArgumentException(Configuration.Properties.Resources.CannotBeNullOrEmpty, "label");
			}
			if (string.IsNullOrEmpty(description))
			{
				throw new ArgumentException(Configuration.Properties.Resources.CannotBeNullOrEmpty, "description");
			}
			if (source == null)
			{
				throw new ArgumentNullException(Configuration.Properties.Resources.CannotBeNullOrEmpty);
			}
			if (label == "Default")
			{
				throw new ArgumentException(Configuration.Properties.Resources.CannotBeDefault, "label");
			}
			if (this.HasSet(label))
			{
				throw new ArgumentException(Configuration.Properties.Resources.MustBeUnique, "label");
			}

			var identity = Guid.NewGuid();
			var clone = source.Clone(identity);
			clone.SetSetProperties(identity, label, description);
			// Uses base.Save directly because the overridden Save throws for any identity other
			// than the default.
			clone.SaveClone();
			this.ImportSet(identity);
			var cloneFromList = this.GetSet(identity);

			// When ImportSet has already added this identity, TryAdd returns false and this block
			// is skipped; ImportSet itself saved the root in that case.
			if (this.sets.Value.TryAdd(identity, cloneFromList))
			{
				this.OnSave(false);
				this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, cloneFromList));
			}

			return cloneFromList;
		}

		public override void Save()
		{
			// Temporary sets cannot be saved at all, and children must be saved through the root.
			if (this.Identity == TemporaryIdentity)
			{
				throw new InvalidOperationException();
			}
			if (this.Identity != DefaultIdentity)
			{
				throw new InvalidOperationException(Configuration.Properties.Resources.OperationDefaultOnly);
			}

			base.Save();
		}

		public PersistentSettingsSet CreateTemporarySet()
		{
			// Returns a fresh, unsaved set each call unless a child with the temporary identity is
			// already in the dictionary.
			return this.GetSet(TemporaryIdentity);
		}

		public PersistentSettingsSet Clone()
		{
			return this.Clone(TemporaryIdentity);
		}

		public PersistentSettingsSet Clone(Guid identity)
		{
			// Copies this set's values into a newly created set with the given identity. Every
			// property except Identity is copied by name, and names the clone lacks are skipped.
			// Included context settings sets and the context settings values are then copied. The
			// clone is not added to the dictionary.
			InitializeSettingsObject(this);

			if (this.ContextSettings != null)
			{
				PersistentSettingsBase.InitializeSettingsObject(this.ContextSettings);
			}

			var clone = CreateSetAndUpdateContextSettings(identity);
			InitializeSettingsObject(clone);

			foreach (SettingsPropertyValue value in this.PropertyValues)
			{
				// Skipped so the clone keeps the identity assigned when it was created.
				if (value.Name != "Identity")
				{
					SettingsPropertyValue propertyValue = clone.PropertyValues[value.Name];
					if (propertyValue != null)
					{
						propertyValue.PropertyValue = value.PropertyValue;
					}
				}
			}

			CloneIncludedContextSettingsSet(this, clone);

			if (this.ContextSettings == null)
			{
				return clone;
			}

			PersistentSettingsBase.InitializeSettingsObject(clone.ContextSettings);

			foreach (SettingsPropertyValue value in this.ContextSettings.PropertyValues)
			{
				SettingsPropertyValue propertyValue = clone.ContextSettings.PropertyValues[value.Name];
				if (propertyValue != null)
				{
					propertyValue.PropertyValue = value.PropertyValue;
				}
			}

			CloneIncludedContextSettingsSet(this.ContextSettings, clone.ContextSettings);
			return clone;
		}

		public void ImportSet(Guid identity)
		{
			// No-op on a child set or when the identity is already loaded; otherwise creates the
			// set, adds it unless its type differs, and saves the root with all children.
			if (this.Identity != DefaultIdentity)
			{
				return;
			}
			if (this.sets.Value.ContainsKey(identity))
			{
				return;
			}

			var newSet = this.CreateSetAndUpdateContextSettings(identity);

			if (newSet.GetType() != this.GetType())
			{
				return;
			}
			this.sets.Value.TryAdd(newSet.Identity, newSet);
			this.OnSave(true);
		}

		/// <exception cref="InvalidOperationException">
		/// Default settings set only.
		/// </exception>
		public void RemoveSet(Guid identity)
		{
			PersistentSettingsSet removedSet;
			// An unknown identity does nothing. Otherwise subscribers are notified before the
			// set's store file is deleted, and then the root saves the shrunken identity list.
			if (this.sets.Value.TryRemove(identity, out removedSet))
			{
				this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedSet));
				removedSet.Remove();
				this.OnSave(true);
			}
		}

		/// <exception cref="InvalidOperationException">
		/// Default settings set only.
		/// </exception>
		public void RemoveAllSets()
		{
			if (!this.IsDefaultSet)
			{
				return;
			}
			// Copies the children before clearing, so a single Remove event can carry all of them
			// and each store file can then be deleted. With no children the event and the save
			// still happen.
			var temp = this.sets.Value.Values.ToList();
			this.sets.Value.Clear();

			this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, temp));
			foreach (var item in temp)
			{
				item.Remove();
			}
			this.OnSave(true);
		}

		internal void SetSetProperties(Guid identity, string label, string description)
		{
			// The finally block restores saving even if one of the setters throws.
			try
			{
				this.suspendSave = true;
				this.Identity = identity;
				this.Label = label;
				this.Description = description;
			}
			finally
			{
				this.suspendSave = false;
			}
		}

		[SecurityCritical]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			if (!IsPersistentSerialize(context))
			{
				IsCrossDomainSerialize(context);
			}
		}

		/// <summary>
		/// Root path: optionally save every child, replace the stored identity list with the
		/// dictionary keys, save itself, then reload every other default, non-temporary root
		/// registered for it, ignoring any that are already disposed. A child only saves itself.
		/// </summary>
		protected override void OnSave(bool saveAll = true)
		{
			if (this.Identity == DefaultIdentity)
			{
				if (saveAll)
				{
					foreach (var set in this.sets.Value.Values)
					{
						set.OnSave(true);
					}
				}

				this.StoredIdentities = this.sets.Value.Keys.ToList();

				base.OnSave(true);

				var sets = RootSetTable.Instance.GetSets(this).ToList();
				foreach (var set in sets)
				{
					try
					{
						if (set == null || object.ReferenceEquals(set, this))
						{
							continue;
						}
						if (set.IsTemporarySet == false && set.IsDefaultSet)
						{
							set.Reload();
						}
					}
					catch (ObjectDisposedException)
					{
					}
				}
				return;
			}
			base.OnSave(true);
		}

		protected override void OnReload()
		{
			// The Lazy is replaced before the base reload, so the next access rebuilds the
			// children from the reloaded identity list.
			this.sets = new Lazy<ConcurrentDictionary<Guid, PersistentSettingsSet>>(this.OnLoadSettingsSets, LazyThreadSafetyMode.ExecutionAndPublication);
			base.OnReload();
			this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		protected override void OnReset()
		{
			// The root keeps its identity list across the reset so the children survive; a child
			// keeps its identity and label, but its description is reset.
			if (this.Identity == DefaultIdentity)
			{
				var identities = this.StoredIdentities;
				this.PrivateResetContextSettingsAndBase();
				this.StoredIdentities = identities;
				this.sets = new Lazy<ConcurrentDictionary<Guid, PersistentSettingsSet>>(this.OnLoadSettingsSets, LazyThreadSafetyMode.ExecutionAndPublication);
				this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
				return;
			}
			var tLabel = this.Label;
			var tGuid = this.Identity;
			PrivateResetContextSettingsAndBase();
			this.Identity = tGuid;
			this.Label = tLabel;
		}

		protected override void OnUpgrade()
		{
			base.OnUpgrade();

			// The root upgrades itself through base.OnUpgrade and then upgrades each child; a
			// child only upgrades itself.
			if (this.Identity != DefaultIdentity) { return; }

			foreach (var set in this.SettingsSets)
			{
				set.Upgrade();
			}
		}

		private void SaveClone()
		{
			base.Save();
		}

		private void EnsureIdentity()
		{
			// Returns early for any real child identity. Otherwise a missing SettingsKey or
			// "Default" makes this the default set; a Guid-formatted key becomes the identity; any
			// other key, which makes the Guid constructor throw FormatException, also falls back
			// to the default.
			if (((Guid)this["Identity"]) != Guid.Empty && ((Guid)this["Identity"]) != DefaultIdentity) { return; }

			if (string.IsNullOrEmpty(this.SettingsKey) || this.SettingsKey == "Default")
			{
				this.SetSetProperties(DefaultIdentity, "Default", "Default settings");
			}
			else
			{
				try
				{
					this.Identity = new Guid(this.SettingsKey);
				}
				catch (System.FormatException)
				{
					this.SetSetProperties(DefaultIdentity, "Default", "Default settings");
				}
			}
		}

		private PersistentSettingsSet CreateSetAndUpdateContextSettings(Guid identity)
		{
			var set = this.OnCreateSet(identity);
			// rootSet is still unset at this point, so this assignment saves nothing; the link is
			// added below only when the creator is the root.
			set.Identity = identity;

			if (this.Identity == DefaultIdentity)
			{
				set.rootSet = new WeakReference(this);
			}

			this.UpdateContextSettings(set);

			return set;
		}

		private void UpdateContextSettings(PersistentSettingsSet set)
		{
			// Attaches context settings only when this set has a ContextSettingsSet and the target
			// has none, keyed by the target's identity string.
			if (this.ContextSettings != null && set.ContextSettings == null)
			{
				var cs = this.ContextSettings as ContextSettingsSet;
				if (cs != null)
				{
					set.ContextSettings = cs.OnCreateSet(set.Identity.ToString());
				}
			}
		}

		private void PrivateResetContextSettingsAndBase()
		{
			// The context settings are reset before the base values.
			if (this.ContextSettings != null)
			{
				this.ContextSettings.Reset();
			}
			base.OnReset();
		}

		private static void CloneIncludedContextSettingsSet(PersistentSettingsBase original, PersistentSettingsBase clone)
		{
			// For each property whose type derives from ContextSettingsSet, finds the clone's
			// property with the same name and copies the values across by name; nulls on either
			// side are skipped.
			foreach (PropertyDescriptor property in original.GetProperties())
			{
				if (property.PropertyType.IsSubclassOf(typeof(ContextSettingsSet)))
				{
					var contextSetBase = property.GetValue(original) as ContextSettingsSet;
					if (contextSetBase != null)
					{
						InitializeSettingsObject(contextSetBase);

						var newContextSetBase = clone.GetProperties().Cast<PropertyDescriptor>()
							.Where<PropertyDescriptor>(newProperty => newProperty.Name == property.Name)
							.Select(newProperty => newProperty.GetValue(clone) as ContextSettingsSet)
							.FirstOrDefault();

						if (newContextSetBase != null)
						{
							InitializeSettingsObject(newContextSetBase);

							foreach (SettingsPropertyValue value in contextSetBase.PropertyValues)
							{
								SettingsPropertyValue propertyValue = newContextSetBase.PropertyValues[value.Name];

								if (propertyValue != null)
								{
									propertyValue.PropertyValue = value.PropertyValue;
								}
							}
						}
					}
				}
			}
		}

		private ConcurrentDictionary<Guid, PersistentSettingsSet> OnLoadSettingsSets()
		{
			var sets = new ConcurrentDictionary<Guid, PersistentSettingsSet>();

			// Only the default set registers in RootSetTable and loads children; duplicate stored
			// identities keep the first instance because TryAdd ignores the later ones.
			if (this.IsDefaultSet)
			{
				RootSetTable.Instance.AddRootSet(this);
				foreach (var identity in this.StoredIdentities)
				{
					var set = this.CreateSetAndUpdateContextSettings(identity);

					if (set.GetType() != this.GetType())
					{
						continue;
					}
					sets.TryAdd(set.Identity, set);
				}

				this.collectionChangedHandler.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
			return sets;

		}

		private List<Guid> StoredIdentities
		{
			get
			{
				// Backing store for the persisted child identity list, read and written through
				// the settings indexer.
				return (List<Guid>)this["Identities"];
			}
			set
			{
				this["Identities"] = value;
			}
		}

		private void Remove()
		{
			// Deletes this set's stored file through its settings Context; RemoveSet and
			// RemoveAllSets call this after taking the set out of the dictionary.
			PersistentSettingsStore.RemoveFile(this.Context);
		}
	}
}
