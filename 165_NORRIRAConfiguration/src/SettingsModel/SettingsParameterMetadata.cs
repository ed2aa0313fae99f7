/*
 * Holds the setup for one property of a settings parameters type, all derived from a property
 * selector expression: its validators, its default values, an optional view definition and its
 * display order. The constructor adds a validator built for the property's type, so the validator
 * list is never empty. Public setters return this, or the new view metadata, so configuration can
 * be chained. Internal members let other model classes attach the same validators to view property
 * descriptors and to a parameters validator, and read the display name and order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration.SettingsModel
{
    public class SettingsParameterMetadata<TSettingsParameters>
        where TSettingsParameters : SettingsParameters
    {
        /// <summary>
        /// The selected property's name keys the default values, and its type picks the object and
        /// business-object validators.
        /// </summary>
        private readonly Expression<Func<TSettingsParameters, object>> propertyExpression;
        private readonly SettingsValueProvider defaultValueProvider;

        /// <summary>
        /// Null until SetView or SetSelectableCollectionView is called; a later call replaces the
        /// earlier view.
        /// </summary>
        private SettingsParameterViewMetadata<TSettingsParameters> viewMetadata;
        private readonly List<Validator> propertyValidators = new List<Validator>();

        internal SettingsParameterMetadata(Expression<Func<TSettingsParameters, object>> propertyExpression, 
			SettingsValueProvider defaultValueProvider)
        {
            this.propertyExpression = propertyExpression;
            this.defaultValueProvider = defaultValueProvider;
            // Added first, so it comes before any validator later added through WithValidator.
            CreateObjectValidator();
        }

        internal Expression<Func<TSettingsParameters, object>> PropertyExpression
        {
            get { return propertyExpression; }
        }

        /// <summary>
        /// Returns the typed view metadata instead of this, so the caller goes on to configure the
        /// view.
        /// </summary>
        public SettingsParameterViewMetadata<TSettingsParameters, TViewPropertyType> SetView<TViewPropertyType>(
            Func<TSettingsParameters, ISettingsValueProvider, TViewPropertyType> valueGetter)
        {
            SettingsParameterViewMetadata<TSettingsParameters, TViewPropertyType> metadata =
                new SettingsParameterViewMetadata<TSettingsParameters, TViewPropertyType>(propertyExpression, valueGetter);
            viewMetadata = metadata;
            return metadata;
        }

        public SettingsParameterViewCollectionMetadata<TSettingsParameters, TValueType> SetSelectableCollectionView<TValueType>(
            Func<TSettingsParameters, ISettingsValueProvider, SelectableItemCollection<TValueType>> valueGetter)
        where TValueType : ISelectable
        {
            SettingsParameterViewCollectionMetadata<TSettingsParameters, TValueType> metadata =
                new SettingsParameterViewCollectionMetadata<TSettingsParameters, TValueType>(propertyExpression, valueGetter);
			viewMetadata = metadata;
			return metadata;
        }

        internal bool HasView
        {
            get { return viewMetadata != null; }
        }

		public SettingsParameterMetadata<TSettingsParameters> WithValidator(Validator validator)
		{
			// Validators are appended without a duplicate check.
			propertyValidators.Add(validator);
            return this;
		}

		public SettingsParameterMetadata<TSettingsParameters> WithBusinessObjectValidator()
		{
            // Uses the property's type with an empty ruleset name.
            return WithValidator(new BusinessObjectValidator(propertyExpression.PropertyType(), string.Empty));
        }

        private void CreateObjectValidator()
        {
            propertyValidators.Add(ValidationFactory.CreateValidator(propertyExpression.PropertyType()));
        }

        internal SettingsViewPropertyDescriptor<TSettingsParameters> CreateDescriptor(TSettingsParameters parameters, 
			SettingsParametersView<TSettingsParameters> view)
        {
			// Requires a view (see HasView), because viewMetadata is null until one is set;
			// ToArray snapshots the list, so later WithValidator calls do not reach this
			// descriptor.
			return viewMetadata.CreateDescriptor(parameters, view).WithValidators(propertyValidators.ToArray());
		}

        internal SettingsParametersValidator<TSettingsParameters> RegisterValidators(SettingsParametersValidator<TSettingsParameters> validator)
        {
            // Passes the live list together with the property expression, so the validator gets
            // the same rules as the view descriptors.
            return validator.WithValidators(propertyExpression, propertyValidators);
        }

        internal SettingsParameterMetadata<TSettingsParameters> WithDisplayOrder(int order)
        {
            DisplayOrder = order;
            return this;
        }

        internal int DisplayOrder { get; private set; }

		internal string DisplayName
		{
			get
			{
				// Without a view, the display name falls back to the property's own name.
				return viewMetadata == null ? propertyExpression.PropertyName() : viewMetadata.DisplayName;
			}
		}

        public SettingsParameterMetadata<TSettingsParameters> SetDefaultValue<TStoredValue>(TStoredValue value)
            where TStoredValue : struct
        {
            // The default is stored under the property's name; the struct constraint limits this
            // overload to value types, and strings use the separate overload.
            defaultValueProvider.AddValue(PropertyExpression.PropertyName(), value);
            return this;
        }

        public SettingsParameterMetadata<TSettingsParameters> SetDefaultValue(string value)
        {
            defaultValueProvider.AddValue(PropertyExpression.PropertyName(), value);
            return this;
        }

        public SettingsParameterMetadata<TSettingsParameters> SetDefaultCollectionValue<TStoredValue>(IEnumerable<TStoredValue> value)
            where TStoredValue : struct
        {
            // Collection defaults go through AddCollectionValue under the same property-name key.
            defaultValueProvider.AddCollectionValue(PropertyExpression.PropertyName(), value);
            return this;
        }

        public SettingsParameterMetadata<TSettingsParameters> SetDefaultCollectionValue(IEnumerable<string> value)
        {
            defaultValueProvider.AddCollectionValue(PropertyExpression.PropertyName(), value);
            return this;
        }
    }
}
