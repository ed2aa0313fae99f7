/*
 * Describes a settings property whose value is a selectable item collection, and swaps the
 * ordinary whole-value setter for one that receives only the selected items. Each configuration
 * method returns the same instance so calls can be chained. CreateDescriptor then copies the
 * selected-items setter, getter, dependencies and attributes into a collection property descriptor
 * bound to one parameters object and view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace NORRIRA.Configuration.SettingsModel
{
	public class SettingsParameterViewCollectionMetadata<TSettingsParameters, TPropertyType>
		: SettingsParameterViewMetadata<TSettingsParameters, SelectableItemCollection<TPropertyType>>
		where TSettingsParameters : SettingsParameters
		where TPropertyType : ISelectable
	{
		public SettingsParameterViewCollectionMetadata<TSettingsParameters, TPropertyType> WithSelectedItemsSetter(Action<TSettingsParameters, IEnumerable<TPropertyType>> setter)
		{
			propertySetter = setter;
			return this;
		}

		/// <summary>
		/// Sealed so no subclass can bring back a whole-collection setter; callers must pass a
		/// selected-items setter to WithSelectedItemsSetter instead.
		/// </summary>
		public sealed override SettingsParameterViewMetadata<TSettingsParameters, SelectableItemCollection<TPropertyType>> WithSetter(Action<TSettingsParameters, SelectableItemCollection<TPropertyType>> valueSetter)
		{
			throw new InvalidOperationException("Need to call WithSelectedItemsSetter");
		}

		public override SettingsParameterViewMetadata<TSettingsParameters, SelectableItemCollection<TPropertyType>> WithSingleSelectEditor()
		{
			return WithEditor(typeof(SingleSelectableItemEditor), null);
		}

		public override SettingsParameterViewMetadata<TSettingsParameters, SelectableItemCollection<TPropertyType>> WithMultiSelectEditor()
		{
			return WithEditor(typeof(MultiSelectableItemEditor), null);
		}

		internal SettingsParameterViewCollectionMetadata(Expression<Func<TSettingsParameters, object>> propertyExpression, Func<TSettingsParameters, ISettingsValueProvider, SelectableItemCollection<TPropertyType>> propertyGetter)
			: base(propertyExpression, propertyGetter)
		{
			// Starts with a no-op setter, so a descriptor built before WithSelectedItemsSetter is
			// called gets a do-nothing delegate rather than null.
			propertySetter = (p, c) => { };
		}

		internal override SettingsViewPropertyDescriptor<TSettingsParameters> CreateDescriptor(TSettingsParameters parameters, SettingsParametersView<TSettingsParameters> view)
		{
			// WithSelectedItemsSetter must come first in this chain because it is defined on the
			// collection descriptor, while the later calls return base descriptor types;
			// WithGetter also creates the lazy value the descriptor reads.
			var descriptor = new SettingsViewCollectionPropertyDescriptor<TSettingsParameters, TPropertyType>(PropertyExpression, parameters, view)
				.WithSelectedItemsSetter(propertySetter)
				.WithGetter(PropertyGetter)
				.DependsOn(DependsOnProperties)
				.WithAttributes(Attributes.ToArray());
			return descriptor;
		}

		private Action<TSettingsParameters, IEnumerable<TPropertyType>> propertySetter;
	}
}
