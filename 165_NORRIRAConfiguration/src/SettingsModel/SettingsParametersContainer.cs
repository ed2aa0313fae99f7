using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

namespace NORRIRA.Configuration.SettingsModel
{
    /// <summary>
    /// Parameters contained in <see cref="SettingsParameters"/>
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "Reviewed.")]
    public struct SettingsParametersContainer
    {
        /// <summary>
        /// Default label
        /// </summary>
        public const string DefaultLabel = "Default";

        /// <summary>
        /// Identity string for the default entry
        /// </summary>
        public const string DefaultIdentityString = "{CA9E53A3-BD0F-4a9a-BADC-AF98D7657324}";

        /// <summary>
        /// A type identity property
        /// </summary>
        internal const string TypeIdentityProperty = TypeIdentityKey;

        /// <summary>
        /// Tag to identify internal keys. Container can only instantiate parameters using this tag.
        /// </summary>
        private const string InternalKeyTag = "#";

        /// <summary>
        /// Name key
        /// </summary>
        private const string NameKey = InternalKeyTag + "NAME";

        /// <summary>
        /// The instance identity property
        /// </summary>
        private const string InstanceIdentityKey = InternalKeyTag + "INSTANCEIDENTITY";

        /// <summary>
        /// Type identity key
        /// </summary>
        private const string TypeIdentityKey = InternalKeyTag + "TYPEIDENTITY";

        /// <summary>
        /// Default identity
        /// </summary>
        public static readonly Guid DefaultIdentity = new Guid(DefaultIdentityString);

        /// <summary>
        /// The parameter's container
        /// </summary>
        private readonly ImmutableDictionary<string, object> parameters;

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsParametersContainer"/> struct.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="typeIdentity">The type identity property.</param>
        /// <param name="identity">The identity.</param>
        private SettingsParametersContainer(string name, string typeIdentity, Guid? identity = null)
        {
            var parameters = new Dictionary<string, object>();

            parameters.Add(NameKey, name);
            parameters.Add(TypeIdentityKey, typeIdentity);
            parameters.Add(InstanceIdentityKey, identity ?? Guid.NewGuid());

            this.parameters = parameters.ToImmutableDictionary();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsParametersContainer"/> struct.
        /// This is used only by (de)serializators and for (de)serialization purposes only. Do not use it.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <exception cref="System.ArgumentException">The parameter's container is incomplete - no name or type identity detected. Please check the container is built using SettingsParameters.Empty.FromDictionary method only - or maybe the serialization layer is using a different method to initialize the struct.
        /// or</exception>
        private SettingsParametersContainer(Dictionary<string, object> parameters)
        {
            if (!parameters.ContainsKey(NameKey))
            {
                throw new ArgumentException(Properties.Resources.StringSettingsParametersContainerParameters_must_contain_a__NAME_key, "parameters");
            }

            if (!parameters.ContainsKey(InstanceIdentityKey))
            {
                throw new ArgumentException(Properties.Resources.StringSettingsParametersContainerParameters_must_contain_a__IDENTITY_key, "parameters");
            }

            if (!parameters.ContainsKey(TypeIdentityKey))
            {
                throw new ArgumentException(Properties.Resources.StringSettingsParametersContainerParameters_must_contain_a__TYPEIDENTITY_key, "parameters");
            }

            if (!parameters.Values.All(
                o => CheckSupportedType(o.GetType()) || CheckCollection(o)
                )
            )
            {
                throw new ArgumentException(Properties.Resources.StringSettingsParametersContainerParameters_can_only_contain_strings_or_value_types, "parameters");
            }

            this.parameters = parameters.ToImmutableDictionary(
                    kv => kv.Key,
                    kv => ConvertCollection(kv.Value));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsParametersContainer"/> struct.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        private SettingsParametersContainer(ImmutableDictionary<string, object> parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Creates a new settings parameters container.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="typeIdentity">The type identity.</param>
        /// <returns>New container.</returns>
        public static SettingsParametersContainer NewContainer(string name, string typeIdentity)
        {
            return new SettingsParametersContainer(name, typeIdentity);
        }

        /// <summary>
        /// Creates a default parameters container.
        /// </summary>
        /// <param name="typeIdentity">The type identifier.</param>
        /// <returns>The default container.</returns>
        public static SettingsParametersContainer DefaultContainer(string typeIdentity)
        {
            return new SettingsParametersContainer(DefaultLabel, typeIdentity, DefaultIdentity);
        }

        /// <summary>
        /// Gets the parameters container type identity.
        /// </summary>
        /// <value>
        /// The type identity.
        /// </value>
        public string TypeIdentity
        {
            get
            {
                return (string)this.parameters[TypeIdentityKey];
            }
        }

        /// <summary>
        /// Gets the instance identity associated with this parameters container.
        /// </summary>
        /// <value>
        /// The identity of parameter's container.
        /// </value>
        public Guid InstanceIdentity
        {
            get
            {
                return (Guid)this.parameters[InstanceIdentityKey];
            }
        }

        /// <summary>
        /// Gets the name of the settings instance we want to save or retrieve.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get
            {
                return (string)this.parameters[NameKey];
            }
        }

        /// <summary>
        /// Creates a new <see cref="SettingsParametersContainer"/> with identity set, copying data from current container.
        /// </summary>
        /// <param name="newName">The new name.</param>
        /// <returns>new instance.</returns>
        public SettingsParametersContainer WithName(string newName)
        {
            if (newName == null)
            {
                throw new ArgumentNullException("newName");
            }

            return this.InternalSetValue(NameKey, newName);
        }

        /// <summary>
        /// Tries to get the value for this parameter.
        /// </summary>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> if succesfull; otherwise <c>false</c>
        /// </returns>
        public bool TryGetValue<TValue>(string key, out TValue value)
        {
            value = default(TValue);
            object p;
            if (!this.parameters.TryGetValue(key, out p))
            {
                return false;
            }

            try
            {
                if (typeof(TValue).IsValueType)
                {
                    value = (TValue)Convert.ChangeType(p, typeof(TValue), CultureInfo.InvariantCulture);
                }
                else
                {
                    value = (TValue)p;
                }

                return true;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets a value parameter, appending it to the previous value parameters.
        /// </summary>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>A new <see cref="SettingsParametersContainer"/>.</returns>
        public SettingsParametersContainer SetValue<TValue>(string key, TValue value) where TValue : struct
        {
            this.EnsureState(key);
            if (!CheckSupportedType(typeof(TValue)))
            {
                throw new ArgumentException(NORRIRA.Configuration.Properties.Resources.StringSettingsParametersContainerParameters_must_contain_a__TYPEIDENTITY_key, "value");
            }

            return this.InternalSetValue(key, value);
        }

        /// <summary>
        /// Sets a value parameter, appending it to the previous value parameters.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>A new <see cref="SettingsParametersContainer"/>.</returns>
        public SettingsParametersContainer SetValue(string key, string value)
        {
            this.EnsureState(key);
            return this.InternalSetValue(key, value);
        }

        /// <summary>
        /// Sets the collection value. This method converts automatically the collection to an <see cref="ImmutableList{TValue}"/> off value type <typeparamref name="TValue"/>.
        /// </summary>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>A new <see cref="SettingsParametersContainer"/>.</returns>
        public SettingsParametersContainer SetCollectionValue<TValue>(string key, IEnumerable<TValue> value) where TValue : struct
        {
            this.EnsureState(key);
            if (CheckSupportedType(typeof(TValue)))
            {
                return this.InternalSetValue(key, value.ToImmutableList());
            }

            throw new ArgumentException(NORRIRA.Configuration.Properties.Resources.StringSettingsParametersContainerParameters_must_contain_a__TYPEIDENTITY_key, "value");
        }


        /// <summary>
        /// Sets the collection value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>A new <see cref="SettingsParametersContainer"/>.</returns>
        public SettingsParametersContainer SetCollectionValue(string key, IEnumerable<string> value)
        {
            this.EnsureState(key);
            return this.InternalSetValue(key, value.ToImmutableList());
        }

        /// <summary>
        /// Gets the hash code of this object.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="SettingsParameters" />, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            if (this.parameters == null)
            {
                return 0;
            }

            return this.InstanceIdentity.GetHashCode();
        }

        /// <summary>
        /// Gets a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            if (this.parameters == null)
            {
                return string.Empty;
            }

            return this.Name;
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (!(obj is SettingsParametersContainer))
            {
                return false;
            }

            var other = (SettingsParametersContainer)obj;
            return other == this;
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="firstOperand">The first operand.</param>
        /// <param name="secondOperand">The second operand.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(SettingsParametersContainer firstOperand, SettingsParametersContainer secondOperand)
        {
            if (firstOperand.parameters == null && secondOperand.parameters == null)
            {
                // We have two default instances, so they are equal.
                return true;
            }

            if (secondOperand.parameters == null || firstOperand.parameters == null)
            {
                // only one operand is a default instance, so they cannot be equal.
                return false;
            }

            // everything else equal, so the parameters
            return secondOperand.Name == firstOperand.Name && secondOperand.InstanceIdentity == firstOperand.InstanceIdentity
                && secondOperand.parameters.SequenceEqual(firstOperand.parameters);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="firstOperand">The first operand.</param>
        /// <param name="secondOperand">The second operand.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(SettingsParametersContainer firstOperand, SettingsParametersContainer secondOperand)
        {
            // just negate the equality operator
            return !(firstOperand == secondOperand);
        }

        /// <summary>
        /// Instantiate a container from a <see cref="Dictionary{TKey,TValue}"/>
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns>A new parameters container.</returns>
        internal static SettingsParametersContainer FromDictionary(Dictionary<string, object> parameters)
        {
            return new SettingsParametersContainer(parameters);
        }

        /// <summary>
        /// Gets all the items, including internal ones used to identify the settings.
        /// </summary>
        /// <value>
        /// All the items.
        /// </value>
        internal ReadOnlyDictionary<string, object> SerializableItems
        {
            get
            {
                // As we don't have public properties on this class, a read-only dictionary is fine because we need it only for (de)serialization purposes.
                return new ReadOnlyDictionary<string, object>(this.parameters);
            }
        }

        /// <summary>
        /// Gets an exportable collection of container items without any internal one.
        /// </summary>
        /// <value>
        /// The exportable items.
        /// </value>
        internal ReadOnlyDictionary<string, object> ExportableItems
        {
            get
            {
                // Any instance identity is removed from the container. This is an internal key tag.
                var result = this.parameters
                    .Where(p => !p.Key.StartsWith(InternalKeyTag, StringComparison.Ordinal))
                    .ToDictionary(p => p.Key, p => p.Value);
                return new ReadOnlyDictionary<string, object>(result);
            }
        }

        /// <summary>
        /// Copies the <see cref="SettingsParametersContainer"/>, replacing its <see cref="InstanceIdentity"/>.
        /// </summary>
        /// <param name="newIdentity">The new identity.</param>
        /// <returns>A new <see cref="SettingsParametersContainer"/></returns>
        internal SettingsParametersContainer WithInstanceIdentity(Guid newIdentity)
        {
            return this.InternalSetValue(InstanceIdentityKey, newIdentity);
        }

        /// <summary>
        /// Determines whether the values associated with the specified key in the container are equal. 
        /// For simple values in the container uses ==, with nullable vars - meaning that 0 != Null.
        /// This method should be used only by settings framework and only for simple types because it uses a IComparable interface and its CompareTo method.
        /// Collection types won't work and they will use the non-comparable ==.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value to compare.</param>
        /// <returns>
        ///   <c>true</c> if both the values are the same or the parameter has no persistent value set; otherwise, <c>false</c>.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Reviewed")]
        internal bool AreValuesEqual(string key, object value)
        {
            if (!this.parameters.ContainsKey(key))
            {
                return false;
            }

            var p = this.parameters[key] as IComparable;
            if (p == null)
            {
                return this.parameters[key] == value;
            }

            return p.CompareTo(value) == 0;
        }
        /// <summary>
        /// Tries to get the value for this parameter.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if succesfull; otherwise <c>false</c></returns>
        internal bool TryGetValue(string key, out object value)
        {
            return this.parameters.TryGetValue(key, out value);
        }

        /// <summary>
        /// Converts enumerable types into immutable lists so they can be serialized as xml.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The same value or a new immutable list.</returns>
        private static object ConvertCollection(object value)
        {
            if (CheckSupportedType(value.GetType()))
            {
                return value;
            }

            object result = value;
            var t = value.GetType();
            if (t.IsGenericType)
            {
                if (typeof(IEnumerable).IsAssignableFrom(t))
                {
                    var v = typeof(ImmutableList)
                        .GetMethod("ToImmutableList")
                        .MakeGenericMethod(t.GetGenericArguments());
                    result = v.Invoke(null, new[] { value });
                }
            }
            else if (t.IsArray)
            {
                var v = typeof(ImmutableList)
                    .GetMethod("ToImmutableList")
                    .MakeGenericMethod(t.GetElementType());
                result = v.Invoke(null, new[] { value });
            }

            return result;
        }

        /// <summary>
        /// Checks the type referenced by this property be serialized. Only Guids, strings value types (and their nullable equivalents), plus decimal, DateTime and TimeSpans are supported.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        ///   <c>true</c> if the specified type is supported.; otherwise, <c>false</c>.
        /// </returns>
        private static bool CheckSupportedType(Type type)
        {
            return type.IsPrimitive ||
                    type == typeof(string) ||
                    type == typeof(Guid) ||
                    type == typeof(DateTime) ||
                    type == typeof(TimeSpan) ||
                    type == typeof(decimal);
        }

        /// <summary>
        /// Checks whether on object is an collection or implements <see cref="IQueryable"/>
        /// </summary>
        /// <param name="o">The object we are looking for.</param>
        /// <returns>
        ///   <c>true</c> if the specified o is supported; otherwise, <c>false</c>.
        /// </returns>
        private static bool CheckCollection(object o)
        {
            var q = o as IEnumerable;
            if (q == null)
            {
                return false;
            }

            var queryable = q.AsQueryable();
            return CheckSupportedType(queryable.ElementType);
        }

        /// <summary>
        /// Ensures the state - ie no internal key is used.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <exception cref="System.InvalidOperationException">Parameters container is undefined.
        /// or
        /// key</exception>
        private void EnsureState(string key)
        {
            if (this.parameters == null)
            {
                throw new InvalidOperationException(NORRIRA.Configuration.Properties.Resources.ExceptionSettingsParametersContainerInvalidState);
            }

            if (key.StartsWith(InternalKeyTag, StringComparison.Ordinal))
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture, NORRIRA.Configuration.Properties.Resources.StringSettingsParametersContainerParameters_must_contain_a__TYPEIDENTITY_key, InternalKeyTag),
                    "key");
            }
        }

        /// <summary>
        /// Replaces the parameters with a new one, adding a parameter.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>New parameter container</returns>
        private SettingsParametersContainer InternalSetValue(string key, object value)
        {
            var newParameters = this.parameters.SetItem(key, value);

            if (ReferenceEquals(newParameters, this.parameters))
            {
                // nothing to change
                return this;
            }

            return new SettingsParametersContainer(newParameters);
        }
    }

    /// <summary>
    /// Represents a validator for <see cref="SettingsParameters"/>.
    /// </summary>
    internal abstract class SettingsParametersValidator : IValidate
    {
        /// <summary>
        /// Performs validation and returns results.
        /// </summary>
        /// <returns>
        /// The results of performing a validation.
        /// </returns>
        public abstract Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate();

        /// <summary>
        /// Performs validation using the supplied rule set and returns results.
        /// </summary>
        /// <param name="ruleSet">The name of the rule set to be used when performing validation.</param>
        /// <returns>
        /// The results of performing a validation.
        /// </returns>
        public abstract Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate(string ruleSet);
    }

    /// <summary>
    /// Represents a validator for <typeparamref name="TSettingsParameters"/>.
    /// </summary>
    /// <typeparam name="TSettingsParameters">The actual type of <see cref="SettingsParameters"/> - can be decorated or not.</typeparam>
    internal class SettingsParametersValidator<TSettingsParameters> : SettingsParametersValidator
        where TSettingsParameters : SettingsParameters
    {
        /// <summary>
        /// The items this validator contains.
        /// </summary>
        private readonly List<ValidatorItem> items;

        /// <summary>
        /// The settings parameters this validator validates.
        /// </summary>
        private readonly TSettingsParameters settingsParameters;

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsParametersValidator{TSettingsParameters}"/> class.
        /// </summary>
        /// <param name="settingsParameters">The settings parameters this validator validates.</param>
        public SettingsParametersValidator(TSettingsParameters settingsParameters)
        {
            this.settingsParameters = settingsParameters;
            this.items = new List<ValidatorItem>();
        }

        /// <summary>
        /// Performs validation and returns results.
        /// </summary>
        /// <returns>
        /// The results of performing a validation.
        /// </returns>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(string.Empty);
        }

        /// <summary>
        /// Performs validation using the supplied rule set and returns results.
        /// </summary>
        /// <param name="ruleSet">The name of the rule set to be used when performing validation.</param>
        /// <returns>
        /// The results of performing a validation.
        /// </returns>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate(string ruleSet)
        {
            var result = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
            foreach (var item in this.items)
            {
                result.AddAllResults(
                    ValidationHelper.Validate(
                    item.Validators,
                    item.PropertyGetter(this.settingsParameters),
                    item.PropertyName,
                    this.settingsParameters));
            }

            return result;
        }

        /// <summary>
        /// Withes the validators.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <param name="validators">The validators.</param>
        /// <returns>A new validator</returns>
        internal SettingsParametersValidator<TSettingsParameters> WithValidators(
            System.Linq.Expressions.Expression<Func<TSettingsParameters, object>> property,
            IEnumerable<Microsoft.Practices.EnterpriseLibrary.Validation.Validator> validators)
        {
            this.items.Add(new ValidatorItem(property, validators));
            return this;
        }

        /// <summary>
        /// Validator Item.
        /// </summary>
        private class ValidatorItem
        {
            /// <summary>
            /// Validators.
            /// </summary>
            private readonly IEnumerable<Microsoft.Practices.EnterpriseLibrary.Validation.Validator> validators;

            /// <summary>
            /// The target property.
            /// </summary>
            private readonly System.Linq.Expressions.Expression<Func<TSettingsParameters, object>> targetProperty;

            /// <summary>
            /// Property name for the target property.
            /// </summary>
            private readonly Lazy<string> propertyName;

            /// <summary>
            /// The property getter for the target property
            /// </summary>
            private readonly Lazy<Func<TSettingsParameters, object>> propertyGetter;

            /// <summary>
            /// Initializes a new instance of the <see cref="ValidatorItem"/> class.
            /// </summary>
            /// <param name="targetProperty">The target property.</param>
            /// <param name="validators">The validators.</param>
            public ValidatorItem(
                System.Linq.Expressions.Expression<Func<TSettingsParameters, object>> targetProperty,
                IEnumerable<Microsoft.Practices.EnterpriseLibrary.Validation.Validator> validators)
            {
                this.validators = validators;
                this.targetProperty = targetProperty;
                this.propertyName = new Lazy<string>(() => ExpressionExtensions.PropertyName(this.targetProperty));
                this.propertyGetter = new Lazy<Func<TSettingsParameters, object>>(() => this.targetProperty.Compile());
            }

            /// <summary>
            /// Gets the target's property name.
            /// </summary>
            /// <value>
            /// The name of the property.
            /// </value>
            public string PropertyName
            {
                get
                {
                    return this.propertyName.Value;
                }
            }

            /// <summary>
            /// Gets the target property getter.
            /// </summary>
            /// <value>
            /// The property getter.
            /// </value>
            public Func<TSettingsParameters, object> PropertyGetter
            {
                get
                {
                    return this.propertyGetter.Value;
                }
            }

            /// <summary>
            /// Gets the validators for this item.
            /// </summary>
            /// <value>
            /// The validators.
            /// </value>
            public IEnumerable<Microsoft.Practices.EnterpriseLibrary.Validation.Validator> Validators
            {
                get
                {
                    return this.validators;
                }
            }
        }
    }
}
