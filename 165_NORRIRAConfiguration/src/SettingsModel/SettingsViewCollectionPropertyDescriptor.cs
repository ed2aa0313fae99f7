/*
 * Property descriptor for a selectable item collection that pushes selection changes back into the
 * parameters object. When the lazy getter produces the collection, OnPropertyInitialized
 * subscribes to the collection's change events. Each event passes the currently selected items to
 * the selected-items setter and then notifies the view. The whole-value setter is disabled, so
 * edits reach the parameters only through these events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace NORRIRA.Configuration.SettingsModel
{
	internal class SettingsViewCollectionPropertyDescriptor<TSettingsParameters, TPropertyType> : SettingsViewPropertyDescriptor<TSettingsParameters, SelectableItemCollection<TPropertyType>>
		where TSettingsParameters : SettingsParameters
		where TPropertyType : ISelectable
	{
		public SettingsViewCollectionPropertyDescriptor(Expression<Func<TSettingsParameters, object>> targetPropertySelector, TSettingsParameters parameters, SettingsParametersView<TSettingsParameters> view)
			: base(targetPropertySelector, parameters, view)
		{
			// Installs a no-op whole-value setter through the base method, because this class's
			// own override throws; a non-null setter also makes IsReadOnly report false.
			base.WithSetter((p, c) => { });
		}

		internal SettingsViewCollectionPropertyDescriptor<TSettingsParameters, TPropertyType> WithSelectedItemsSetter(Action<TSettingsParameters, IEnumerable<TPropertyType>> setter)
		{
			propertySetter = setter;
			return this;
		}

		internal override SettingsViewPropertyDescriptor<TSettingsParameters, SelectableItemCollection<TPropertyType>> WithSetter(
			Action<TSettingsParameters, SelectableItemCollection<TPropertyType>> setter)
		{
			throw new InvalidOperationException("Need to call WithSelectedItemsSetter");
		}

		protected override SelectableItemCollection<TPropertyType> OnPropertyInitialized(SelectableItemCollection<TPropertyType> propertyType)
		{
			// A new collection arrives whenever WithGetter resets the lazy value, so handlers are
			// detached from the previous collection first; otherwise the old collection would keep
			// writing to the parameters.
			if (collection != null)
			{
				collection.CollectionChanged -= OnCollectionChanged;
				collection.PropertyChanged -= OnCollectionChanged;
			}

			collection = propertyType;
			collection.CollectionChanged += OnCollectionChanged;
			collection.PropertyChanged += OnCollectionChanged;
			return base.OnPropertyInitialized(propertyType);
		}

		/// <summary>
		/// A single handler serves both CollectionChanged and PropertyChanged, which is why it
		/// takes EventArgs.
		/// </summary>
		private void OnCollectionChanged(object sender, EventArgs e)
		{
			propertySetter(Parameters, collection.SelectedItems.Cast<TPropertyType>());
			OnPropertyChanged();
		}

		private SelectableItemCollection<TPropertyType> collection;

		private Action<TSettingsParameters, IEnumerable<TPropertyType>> propertySetter;
	}
}
