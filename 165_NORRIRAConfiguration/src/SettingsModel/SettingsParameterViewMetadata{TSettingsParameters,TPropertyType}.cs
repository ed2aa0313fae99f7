using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORRIRA.Configuration.SettingsModel
{
    /// <summary>
    /// Provides view-related metadata for a specific property.
    /// </summary>
    /// <typeparam name="TSettingsParameters">The type of the settings parameters.</typeparam>
    /// <typeparam name="TPropertyType">The type of the property.</typeparam>
    public class SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> : SettingsParameterViewMetadata<TSettingsParameters>
        where TSettingsParameters : SettingsParameters
    {
        private readonly Expression<Func<TSettingsParameters, object>> propertyExpression;
        private readonly Func<TSettingsParameters, ISettingsValueProvider, TPropertyType> propertyGetter;
        private Action<TSettingsParameters, TPropertyType> propertySetter;
        private readonly List<Attribute> attributes = new List<Attribute>();
        private readonly Dictionary<string, Func<TSettingsParameters, ISettingsValueProvider, string, TPropertyType>> dependsOnProperties = new Dictionary<string, Func<TSettingsParameters, ISettingsValueProvider, string, TPropertyType>>();
        private TypeConverter typeConverter;
        private string propertyDisplayName;

        #region public members

        /// <summary>
        /// Adds a value setter to the metadata instance.
        /// </summary>
        /// <param name="valueSetter">The value setter to add.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public virtual SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithSetter(Action<TSettingsParameters, TPropertyType> valueSetter)
        {
            propertySetter = valueSetter;
            return this;
        }

        /// <summary>
        /// Removes the value setter from the metadata instance, making the property read-only.
        /// </summary>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithReadonlySetter()
        {
            propertySetter = null;
            return this;
        }

        /// <summary>
        /// Adds an <see cref="Attribute"/> instance to the metadata instance.
        /// </summary>
        /// <param name="attribute">The attribute to add</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithAttribute(Attribute attribute)
        {
            Attributes.Add(attribute);
            return this;
        }

        /// <summary>
        /// Indicates whether the property is browsable.
        /// </summary>
        /// <param name="browsable">If true [browsable].</param>
        /// <returns>SettingsParameterViewMetadata&lt;TSettingsParameters, TPropertyType&gt;.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithBrowsableAttribute(bool browsable=true)
        {
            Attributes.Add(new BrowsableAttribute(browsable));
            return this;
        }

        /// <summary>
        /// In cases where the value of the property has a bearing on the existence of other properties, the propery
        /// requires this attribute to cause the hidden properties to refresh when the value changes.
        /// </summary>
        /// <param name="refresh">The change type required to invoke the refresh for its properties.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithRefreshPropertyAttribute(RefreshProperties refresh = RefreshProperties.All)
        {
            Attributes.Add(new RefreshPropertiesAttribute(refresh));
            return this;
        }

        /// <summary>
        /// Adds a attribute list that will be applied if the predicate passed evalutes to true.
        /// This is used to specify dependency conditions where if a predicate evaluates to true, then the 
        /// attributes specified herein will be applied as well.
        /// </summary>
        /// <param name="predicate">The predicate to evaluate.</param>
        /// <param name="dependencyAttributes">The attributes to apply when the predicate evaluates to true.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> 
            WithPredicateDependencyAttribute(
                Predicate<TSettingsParameters> predicate,
                params System.Attribute[] dependencyAttributes )
        {
            Attributes.Add(PredicateDependencyAttribute.Create(predicate, dependencyAttributes));
            return this;
        }

        /// <summary>
        /// Makes the targed browsable property a read only property.
        /// </summary>
        /// <param name="predicate">The predicate to evaluate in order to enable the targed property.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> 
            WithReadOnlyPredicateDependencyAttribute(Predicate<TSettingsParameters> predicate)
        {
            Attributes.Add(PredicateDependencyAttribute.Create(
                predicate, 
                new System.Attribute[] { new ReadOnlyAttribute(true)}));
            return this;
        }

        /// <summary>
        /// Makes the targed browsable property a hidden (not browsable) property.
        /// </summary>
        /// <param name="predicate">The predicate to evaluate in order to enable the targed property.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> 
            WithHiddenPredicateDependencyAttribute(Predicate<TSettingsParameters> predicate)
        {
            Attributes.Add(PredicateDependencyAttribute.CreateHiddenDependency(predicate));
            return this;
        }

        /// <summary>
        /// Adds information attributes to the metadata instance.
        /// <note>
        /// If you don't specify a display name for the property, the property name will be used, with spaces inserted 
        /// between lower-case and upper-case characters. For example, the property "LastName" appears as "Last Name" 
        /// in the Properties window, and the property "SocialSecurityNumber" is displayed as "Social Security Number".
        /// </note>
        /// </summary>
        /// <param name="displayName">The display name of the property.</param>
        /// <param name="description">The long (or explanitory) description of the property.</param>
        /// <param name="category">
        /// The category to apply to the property when using categorical display in a PropertyGrid.
        /// </param>
        /// <param name="resourceClass">The type of the resource class to use to look up localized strings.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithInformationAttribute(string displayName = null, string description = null, string category = null, Type resourceClass = null)
        {
            if (resourceClass != null)
                AddLocalizedInformationAttributes(displayName, description, category, resourceClass);
            else
                AddInformationAttributes(displayName, description, category);
            return this;
        }

        /// <summary>
        /// Adds a TypeConverter attribute to the metadata instance.
        /// </summary>
        /// <param name="typeConverter">The converter that defines the property behavior.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithTypeConverter(Type typeConverter)
        {
            Attributes.Add(new TypeConverterAttribute(typeConverter));
            return this;
        }

        /// <summary>
        /// Adds a TypeConverter derived from the <see cref="EnumDescriptionConverter"/> to the metadata instance.
        /// </summary>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithEnumDescriptionTypeConverter()
        {
            return WithTypeConverter(typeof(EnumDescriptionConverter));
        }

        /// <summary>
        /// Adds a TypeConverter instance to the associated property.
        /// </summary>
        /// <param name="converter">The converter that defines the property behavior.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithTypeConverterInstance(TypeConverter converter)
        {
            typeConverter = converter;
            return this;
        }

        /// <summary>
        /// Adds a UITypeEditor (editor) attribute to the metadata instance.
        /// </summary>
        /// <param name="editorType">The editor (UITypeEditor).</param>
        /// <param name="baseType">The base type of the <paramref name="editorType">editor</paramref>; usually always the <see cref="System.Drawing.Design.UITypeEditor"/>.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithEditor(Type editorType, Type baseType = null)
        {
            return WithAttribute(new EditorAttribute(editorType, baseType ??
                typeof(System.Drawing.Design.UITypeEditor)));
        }

        /// <summary>
        /// The property editor to use when displaying an enumeration. For use in optimized editors such as the 
        /// in-place editors provided in the <see cref="PropertyGridView"/> class.
        /// </summary>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public virtual SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithSingleSelectEditor()
        {
            throw new InvalidOperationException(Properties.Resources.metadata_propertyIsNotEnumerable);
        }

        /// <summary>
        /// The property editor to use when displaying a multi-value enumeration (or flags-enabled enumeration). 
        /// For use in optimized editors such as the in-place editors provided in the <see cref="PropertyGridView"/> class.
        /// </summary>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public virtual SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> WithMultiSelectEditor()
        {
            throw new InvalidOperationException(Properties.Resources.metadata_propertyIsNotEnumerable);
        }

        /// <summary>
        /// Adds a dependency to the current property, this is used to cascade changes in one property to another. 
        /// </summary>
        /// <param name="propertySelector">The dependent property selector.</param>
        /// <param name="propertyUpdater">An optional property value updater.</param>
        /// <returns>This instance of the <see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class.</returns>
        public SettingsParameterViewMetadata<TSettingsParameters, TPropertyType> DependsOn(
            Expression<Func<TSettingsParameters, object>> propertySelector,
            Func<TSettingsParameters, ISettingsValueProvider, string, TPropertyType> propertyUpdater = null)
        {
            dependsOnProperties[ExpressionExtensions.PropertyName(propertySelector)] = 
                propertyUpdater ?? ((p, q, s) => propertyGetter(p, q));
            return this;
        }

        #endregion

        internal SettingsParameterViewMetadata(
            Expression<Func<TSettingsParameters, object>> propertyExpression,
            Func<TSettingsParameters, ISettingsValueProvider, TPropertyType> propertyGetter)
        {
            this.propertyExpression = propertyExpression;
            this.propertyGetter = propertyGetter;
            propertyDisplayName = propertyExpression.PropertyName();
        }

        #region Helper methods

        internal override SettingsViewPropertyDescriptor<TSettingsParameters> CreateDescriptor(TSettingsParameters parameters, SettingsParametersView<TSettingsParameters> view)
        {
            return new SettingsViewPropertyDescriptor<TSettingsParameters, TPropertyType>(propertyExpression, parameters, view)
                .WithGetter(PropertyGetter)
                .WithSetter(PropertySetter)
                .DependsOn(DependsOnProperties)
                .WithTypeConverter(typeConverter)
                .WithAttributes(Attributes.ToArray());
        }

        internal override string DisplayName
        {
            get
            {
                return propertyDisplayName;
            }
        }
        #endregion

        #region Helper properties
        /// <summary>
        /// Gets the property getter.
        /// </summary>
        protected Func<TSettingsParameters, ISettingsValueProvider, TPropertyType> PropertyGetter
        {
            get { return propertyGetter; }
        }

        /// <summary>
        /// Gets the property setter.
        /// </summary>
        protected Action<TSettingsParameters, TPropertyType> PropertySetter
        {
            get { return propertySetter; }
        }

        /// <summary>
        /// Gets the attributes used to create the <see cref="IMemberMetadata"/> for this metadata instance 
        /// (<see cref="SettingsParameterViewMetadata{TSettingsParameters,TPropertyType}"/> class).
        /// </summary>
        protected List<Attribute> Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Gets the properties that this property depends on.
        /// </summary>
        protected Dictionary<string, Func<TSettingsParameters, ISettingsValueProvider, string, TPropertyType>> DependsOnProperties
        {
            get { return dependsOnProperties; }
        }

        /// <summary>
        /// Gets the LamdaExpression representing the property that this metadata instance references.
        /// </summary>
        protected Expression<Func<TSettingsParameters, object>> PropertyExpression
        {
            get { return propertyExpression; }
        }
        #endregion

        #region Helper methods

        private void AddInformationAttributes(string displayName, string description, string category)
        {
            if (!string.IsNullOrEmpty(displayName))
            {
                propertyDisplayName = displayName;
                WithAttribute(new DisplayNameAttribute(displayName));
            }
            if (!string.IsNullOrEmpty(description))
                WithAttribute(new DescriptionAttribute(description));
            if (!string.IsNullOrEmpty(category))
                WithAttribute(new CategoryAttribute(category));
        }

        private void AddLocalizedInformationAttributes(string displayName, string description, string category, Type resourceClass)
        {
            if (!string.IsNullOrEmpty(displayName))
            {
                var nameAttribute = new LocalizedDisplayNameAttribute(displayName, resourceClass);
                propertyDisplayName = nameAttribute.DisplayName;
                WithAttribute(nameAttribute);
            }
            if (!string.IsNullOrEmpty(description))
                WithAttribute(new LocalizedDescriptionAttribute(description, resourceClass));
            if (!string.IsNullOrEmpty(category))
                WithAttribute(new LocalizedCategoryAttribute(category, resourceClass));
        }
        #endregion
    }
}
