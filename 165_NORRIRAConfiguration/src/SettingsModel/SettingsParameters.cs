/*
 * Base class for typed settings objects whose values live in a SettingsParametersContainer. A
 * factory-side caller configures each instance through the internal With* methods, then calls
 * OnInitialize; each of these returns the same object cast to the derived type, so the calls can
 * be chained. Property getters look a value up in the container first, then in the optional
 * default value provider, and otherwise return a default. Setters and Rename swap in the container
 * returned by the container's own methods. Validation, export and serialization each hand the
 * current state to a separately supplied collaborator.
 */
namespace NORRIRA.Configuration.SettingsModel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    public abstract class SettingsParameters : IValidate
    {
        SettingsParametersContainer container;
        ISettingsValueProvider settingsValueProvider;
        /// <summary>
        /// Built lazily, so the validator factory runs on the first Validate call, after
        /// configuration is complete; WithValidator must have been called before Validate, since
        /// this field starts out null.
        /// </summary>
        Lazy<SettingsParametersValidator> validator;
        IExportParameterFactory exportParameterFactory;

        public ValidationResults Validate()
        {
            // An empty string is passed on as the rule set name.
            return this.Validate(string.Empty);
        }

        public ValidationResults Validate(string ruleSet)
        {
            return this.validator.Value.Validate(ruleSet);
        }

        public Guid InstanceIdentity
        {
            get
            {
                return this.container.InstanceIdentity;
            }
        }

        public string Name
        {
            get
            {
                return this.container.Name;
            }
        }

        public string TypeIdentity
        {
            get { return this.container.TypeIdentity; }
        }

        public void Rename(string name)
        {
            // The returned container replaces the current one, so Name, InstanceIdentity and
            // Serialize all reflect the new name afterwards.
            this.container = this.container.WithName(name);
        }

        public IEnumerable<ExportParameter> ExportedParameters
        {
            get
            {
                // The factory is invoked on every read, so each enumeration reflects the values
                // current at that moment.
                return this.exportParameterFactory.CreateParameters(this);
            }
        }

        public string Serialize(
            SettingsParametersContainerSerializer serializer)
        {
            // Using the invariant culture keeps the serialized text independent of the current
            // thread's culture.
            using (var writer = new System.IO.StringWriter(CultureInfo.InvariantCulture))
            {
                serializer.SerializeContainer(
                    this.container,
                    writer);

                return writer.ToString();
            }
        }

        internal SettingsParametersContainer ParametersContainer
        {
            get
            {
                return this.container;
            }
        }

        internal TSettingsParameters WithContainer<TSettingsParameters>(
            SettingsParametersContainer parametersContainer)
            where TSettingsParameters : SettingsParameters
        {
            // Assigns this instance and returns it; the cast throws InvalidCastException if
            // TSettingsParameters is not compatible with the runtime type.
            this.container = parametersContainer;
            return (TSettingsParameters)this;
        }

        internal TSettingsParameters WithDefaultValueProvider<TSettingsParameters>(
            ISettingsValueProvider defaultValueProvider)
            where TSettingsParameters : SettingsParameters
        {
            this.settingsValueProvider = defaultValueProvider;
            return (TSettingsParameters)this;
        }

        internal TSettingsParameters WithValidator<TSettingsParameters>(
            Func<TSettingsParameters, SettingsParametersValidator>
                parametersValidatorFactory)
            where TSettingsParameters : SettingsParameters
        {
            // The lambda captures this, so the cast and the factory call are deferred until the
            // validator is first needed.
            this.validator =
                new Lazy<SettingsParametersValidator>(
                    () => parametersValidatorFactory((TSettingsParameters)this));
            return (TSettingsParameters)this;
        }

        internal TSettingsParameters WithExportFactory<TSettingsParameters>(
            IExportParameterFactory exportFactory)
            where TSettingsParameters : SettingsParameters
        {
            this.exportParameterFactory = exportFactory;
            return (TSettingsParameters)this;
        }

        /// <summary>
        /// Hook for derived classes to finish setup; the base version returns the object unchanged.
        /// </summary>
        protected internal virtual TSettingsParameters OnInitialize<TSettingsParameters>()
            where TSettingsParameters : SettingsParameters
        {
            return (TSettingsParameters)this;
        }

        protected SettingsParameters()
        {
        }

        /// <summary>
        /// propertyName defaults to the calling member, so a call from the getter of a property
        /// named Port looks up the key Port.
        /// </summary>
        protected TOutValue GetValue<TStoredValue, TOutValue>(
            Func<TStoredValue, TOutValue> converter,
            [CallerMemberName]string propertyName = null)
        {
            TStoredValue storedValue;

            // Stored values win over provider defaults; the provider is consulted only when the
            // container has no entry for the key.
            if (this.container.TryGetValue<TStoredValue>(
                propertyName,
                out storedValue) == false)
            {
                bool hasValue =
                    this.settingsValueProvider != null &&
                    this.settingsValueProvider.TryGetValue<TStoredValue>(
                        propertyName,
                        out storedValue);

                if (!hasValue)
                {
                    // With no entry in either source the converter is skipped, so for an int
                    // result the getter yields 0.
                    return default(TOutValue);
                }
            }

            return converter(storedValue);
        }

        protected IEnumerable<TOutValue> GetCollectionValue<TStoredValue, TOutValue>(
            Func<IEnumerable<TStoredValue>, IEnumerable<TOutValue>> converter,
            [CallerMemberName]string propertyName = null)
        {
            IEnumerable<TStoredValue> storedValue;

            if (this.container.TryGetValue(
                propertyName,
                out storedValue) == false)
            {
                if (
                    this.settingsValueProvider == null ||
                    !this.settingsValueProvider.TryGetValue(propertyName, out storedValue))
                {
                    // Unlike GetValue, a missing collection yields null rather than an empty
                    // sequence.
                    return null;
                }
            }

            return converter(storedValue);
        }

        /// <summary>
        /// The struct constraint lets this overload coexist with the string overload below, so
        /// value types and strings are routed to different container setters.
        /// </summary>
        protected void SetValue<TValue, TStoredValue>(
            TValue value,
            Func<TValue, TStoredValue> converter,
            [CallerMemberName]string propertyName = null)
            where TStoredValue : struct
        {
            // The converter runs before storing, and propertyName comes from the calling setter,
            // so the key matches the one GetValue reads.
            this.container = this.container.SetValue(propertyName, converter(value));
        }

        protected void SetValue<TValue>(
            TValue value,
            Func<TValue, string> converter,
            [CallerMemberName]string propertyName = null)
        {
            this.container = this.container.SetValue(propertyName, converter(value));
        }

        protected void SetCollectionValue<TValue, TStoredValue>(
            TValue value,
            Func<TValue, IEnumerable<TStoredValue>> converter,
            [CallerMemberName]string propertyName = null)
            where TStoredValue : struct
        {
            this.container = this.container.SetCollectionValue(propertyName, converter(value));
        }

        protected void SetCollectionValue<TValue>(
            TValue value,
            Func<TValue, IEnumerable<string>> converter,
            [CallerMemberName]string propertyName = null)
        {
            this.container = this.container.SetCollectionValue(propertyName, converter(value));
        }
    }
}
