/*
 * Typed property descriptor that exposes one settings property to a view. The value comes from a
 * getter delegate that runs lazily: WithGetter stores the getter and creates a fresh Lazy. The
 * first GetValue after each WithGetter call therefore reruns the getter with the view's supported
 * values provider and passes the result through OnPropertyInitialized. SetValue and
 * TriggerDependantPropertyChanged both change state, reset the lazy value and notify the view.
 * WithGetter must be called before GetValue, because the lazy field stays null until then.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace NORRIRA.Configuration.SettingsModel
{
	[ExcludeFromCodeCoverage]
	internal partial class SettingsViewPropertyDescriptor<TSettingsParameters, TPropertyType> : SettingsViewPropertyDescriptor<TSettingsParameters> where TSettingsParameters : SettingsParameters
	{
		public SettingsViewPropertyDescriptor(Expression<Func<TSettingsParameters, object>> targetPropertySelector, TSettingsParameters parameters, SettingsParametersView<TSettingsParameters> view)
			: base(targetPropertySelector.PropertyName(), parameters, view)
		{
			// The compiled selector reads the raw property value from the parameters object for
			// validation, separately from the value the getter builds for the view.
			targetPropertyGetter = targetPropertySelector.Compile();
		}

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override object GetValue(object component)
		{
			// Ignores the component argument and returns the cached lazy value; the first read
			// runs PropertyInitializer.
			return property.Value;
		}

		public override void ResetValue(object component)
		{
			throw new NotSupportedException();
		}

		public override void SetValue(object component, object value)
		{
			// Writes through the setter, then recreates the lazy value with the current getter so
			// the next read fetches fresh data from the parameters, and finally notifies the view.
			propertySetter(Parameters, (TPropertyType)value);
			WithGetter(propertyGetter);
			OnPropertyChanged();
		}

		public override bool ShouldSerializeValue(object component)
		{
			TSettingsParameters parameters = Parameters;
			object setValue;
			// A property is serialized only when the parameters container holds a value for this
			// name and that value differs from the view's default; an unset property is not
			// serialized.
			if (!parameters.ParametersContainer.TryGetValue(Name, out setValue))
			{
				return false;
			}
			return !View.DefaultValueProvider.AreEqual(Name, setValue);
		}

		public override Type ComponentType
		{
			get
			{
				return View.GetType();
			}
		}

		public override bool IsReadOnly
		{
			get
			{
				return propertySetter == null;
			}
		}

		public override Type PropertyType
		{
			get
			{
				return typeof(TPropertyType);
			}
		}

		public override TypeConverter Converter
		{
			get
			{
				// Uses the converter set through WithTypeConverter and falls back to the one
				// PropertyDescriptor resolves for the property type.
				TypeConverter converter = typeConverter;
				if (converter == null)
				{
					converter = base.Converter;
				}
				return converter;
			}
		}

		internal override bool DependsOnProperty(string propertyName)
		{
			// The lookup uses the map supplied through DependsOn, keyed by the name of the
			// property depended on.
			return dependsOnProperties.ContainsKey(propertyName);
		}

		internal override void TriggerDependantPropertyChanged(string propertyName)
		{
			Func<TSettingsParameters, ISettingsValueProvider, string, TPropertyType> updater;
			// Changes to properties that are not in the dependency map leave this descriptor
			// untouched.
			if (!dependsOnProperties.TryGetValue(propertyName, out updater))
			{
				return;
			}
			// Replaces the getter with one that calls the dependency's updater together with the
			// changed property's name; for example, a change to "Unit" makes later reads run
			// updater(p, s, "Unit"). This getter stays in place through later SetValue calls until
			// WithGetter is called again.
			WithGetter((p, s) => updater(p, s, propertyName));
			OnPropertyChanged();
		}

		internal SettingsViewPropertyDescriptor<TSettingsParameters, TPropertyType> DependsOn(Dictionary<string, Func<TSettingsParameters, ISettingsValueProvider, string, TPropertyType>> dependsOn)
		{
			dependsOnProperties = dependsOn;
			return this;
		}

		internal SettingsViewPropertyDescriptor<TSettingsParameters, TPropertyType> WithGetter(Func<TSettingsParameters, ISettingsValueProvider, TPropertyType> getter)
		{
			propertyGetter = getter;
			property = new Lazy<TPropertyType>(PropertyInitializer);
			return this;
		}

		internal virtual SettingsViewPropertyDescriptor<TSettingsParameters, TPropertyType> WithSetter(Action<TSettingsParameters, TPropertyType> setter)
		{
			propertySetter = setter;
			return this;
		}

		internal virtual SettingsViewPropertyDescriptor<TSettingsParameters, TPropertyType> WithTypeConverter(TypeConverter converter)
		{
			typeConverter = converter;
			return this;
		}

		[ExcludeFromCodeCoverage]
		protected virtual TPropertyType OnPropertyInitialized(TPropertyType propertyType)
		{
			return propertyType;
		}

		protected override ValidationResults OnValidate(string ruleSet, IEnumerable<Validator> validators)
		{
			// Validates the raw property value read by the compiled selector, not the lazily built
			// view value.
			return ValidationHelper.Validate(validators, targetPropertyGetter(Parameters), Name, this);
		}

		private TPropertyType PropertyInitializer()
		{
			// The getter receives the view's SupportedValuesProvider, and subclasses can hook or
			// adjust the result in OnPropertyInitialized before the Lazy caches it.
			TPropertyType property = propertyGetter(Parameters, View.SupportedValuesProvider);
			return OnPropertyInitialized(property);
		}

		private Lazy<TPropertyType> property;

		private Dictionary<string, Func<TSettingsParameters, ISettingsValueProvider, string, TPropertyType>> dependsOnProperties;

		private Action<TSettingsParameters, TPropertyType> propertySetter;

		private Func<TSettingsParameters, ISettingsValueProvider, TPropertyType> propertyGetter;

		private readonly Func<TSettingsParameters, object> targetPropertyGetter;

		private TypeConverter typeConverter;
	}
}
