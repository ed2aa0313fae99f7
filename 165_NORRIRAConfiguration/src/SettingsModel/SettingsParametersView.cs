/*
 * Presents a settings parameters object to property-grid style UI as a custom type descriptor
 * whose properties, validation and change events are computed at run time. The generic view builds
 * its property descriptors once, lazily, from a factory given the parameters and the view.
 * GetProperties filters them by attribute and lets dependency attributes restyle or hide each one
 * against the current parameters. Validate gathers every descriptor's results and tags each with
 * its property name and the view. Apply hands the parameters to an optional handler, and a
 * descriptor's change is raised on the view and forwarded to every descriptor.
 */
namespace NORRIRA.Configuration.SettingsModel {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using DependencyAttribute = NORRIRA.Configuration.DependencyAttribute;
    using System.Threading;

    using Microsoft.Practices.EnterpriseLibrary.Validation;

    public abstract class SettingsParametersView : ICustomTypeDescriptor, INotifyPropertyChanged, IValidate {
        /// <summary>
        /// Starting with an empty handler keeps the delegate non-null even after every subscriber
        /// is removed, so OnPropertyChanged can invoke it without a null check.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged = (sender, args) => { return; };

        public abstract PropertyDescriptorCollection GetProperties(Attribute[] attributes);

        public abstract ValidationResults Validate();

        public abstract ValidationResults Validate(string ruleSet);

        public abstract void Apply();

        public abstract Guid InstanceIdentity { get; }

        public abstract string Name { get; set; }

        /// <summary>
        /// Each TypeDescriptor call here passes true to skip the custom descriptor, so it reads the
        /// class's reflected metadata instead of calling back into this object and recursing.
        /// </summary>
        public virtual AttributeCollection GetAttributes() {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public virtual string GetClassName() {
            return TypeDescriptor.GetClassName(this, true);
        }

        public virtual string GetComponentName() {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public virtual TypeConverter GetConverter() {
            return TypeDescriptor.GetConverter(this, true);
        }

        public virtual EventDescriptor GetDefaultEvent() {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public virtual PropertyDescriptor GetDefaultProperty() {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public virtual object GetEditor(Type editorBaseType) {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public virtual EventDescriptorCollection GetEvents(Attribute[] attributes) {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public virtual EventDescriptorCollection GetEvents() {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// A null filter reaches OnGetProperties, which treats it as no filter, so every property
        /// that survives the dependency checks is returned.
        /// </summary>
        public PropertyDescriptorCollection GetProperties() {
            return this.GetProperties(null);
        }

        /// <summary>
        /// The view itself is the owner of every descriptor, so a property grid reads and writes
        /// values through the view.
        /// </summary>
        public virtual object GetPropertyOwner(PropertyDescriptor pd) {
            return this;
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler ev;

                // Lock-free subscribe: combine with a snapshot and publish only if no other thread
                // changed the field meanwhile; otherwise retry with the newer value.
                do {
                    ev = handler;
                    PropertyChangedEventHandler changedEventHandler = (PropertyChangedEventHandler)Delegate.Combine(ev, value);
                    handler = Interlocked.CompareExchange(ref this.propertyChanged, changedEventHandler, ev);
                } while(handler != ev);
            }
            remove {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler ev;

                // Same retry loop as add; removing a handler that was never added leaves the
                // invocation list unchanged.
                do {
                    ev = handler;
                    PropertyChangedEventHandler changedEventHandler = (PropertyChangedEventHandler)Delegate.Remove(ev, value);
                    handler = Interlocked.CompareExchange(ref this.propertyChanged, changedEventHandler, ev);
                } while(handler != ev);
            }
        }

        /// <summary>
        /// Returns the view so calls can be chained; the provider replaces the one set in the
        /// constructor.
        /// </summary>
        public virtual SettingsParametersView WithSupportedValuesProvider(ISettingsValueProvider provider) {
            this.SupportedValuesProvider = provider;

            return this;
        }

        internal ISettingsValueProvider SupportedValuesProvider { get; private set; }

        protected SettingsParametersView() {
            this.SupportedValuesProvider = NoValuesProvider.Instance;
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name; a null name, as the Name setter
        /// passes, tells listeners that all properties may have changed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class SettingsParametersView<TSettingsParameters>:SettingsParametersView where TSettingsParameters:SettingsParameters {
        /// <summary>
        /// Built on first use rather than in the constructor, so the factory runs once and receives
        /// a view whose parameters are already set.
        /// </summary>
        private readonly Lazy<List<SettingsViewPropertyDescriptor<TSettingsParameters>>> properties;
        private Action<TSettingsParameters> parametersApplyHandler;

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            
            foreach (PropertyDescriptor pd in OnGetProperties(attributes)) {
                PropertyDescriptor desc = pd;
                // Collects this descriptor's dependency attributes; each one is evaluated in turn
                // against the current parameters.
                IEnumerable<DependencyAttribute> q = from attribute in desc.Attributes.Cast<Attribute>()
                    where attribute is DependencyAttribute
                    select attribute as DependencyAttribute;
                
                foreach (DependencyAttribute d in q) {
                    var evaluator = d.GetEvaluator(this.Parameters);
                    // A true evaluation that supplies attributes yields a new descriptor carrying
                    // them, and later dependencies build on that one; a true evaluation with no
                    // attributes drops the property and skips the remaining dependencies. A false
                    // evaluation leaves the descriptor unchanged.
                    if (evaluator.Evaluate()) {
                        if (evaluator.GetAttributes() != null) {
                            desc = TypeDescriptor.CreateProperty(desc.ComponentType, desc, evaluator.GetAttributes());
                        } else {
                            desc = null;
                            break;
                        }
                    }
                }

                if (desc != null) {
                    list.Add(desc);
                }
            }

            return new PropertyDescriptorCollection(list.ToArray());
        }

        public override ValidationResults Validate() {
            return this.Validate(string.Empty);
        }

        public override ValidationResults Validate(string ruleSet) {
            var result = new ValidationResults();
            
            // Each descriptor validates its own value, and its results are copied with the
            // property name as key and this view as target, so UI can map an error to its row. For
            // example, a failure from a descriptor named Port comes back keyed Port and targeting
            // this view.
            foreach (SettingsViewPropertyDescriptor<TSettingsParameters> pd in this.properties.Value) {
                var name = pd.Name;
                var validationResults = pd.Validate(ruleSet);
                
                result.AddAllResults(from r in validationResults
                    select r.WithKeyTarget(name, this));
            }

            return result;
        }

        public override void Apply() {
            // If no handler was set through WithApplyHandler, Apply does nothing.
            if (this.parametersApplyHandler != null) {
                this.parametersApplyHandler.Invoke(this.Parameters);
            }
        }
        
        [Browsable(false)]
        public override Guid InstanceIdentity {
            get {
                TSettingsParameters parameters = this.Parameters;
                return parameters.InstanceIdentity;
            }
        }
        
        [Browsable(false)]
        public override string Name {
            get {
                TSettingsParameters param = this.Parameters;
                return param.Name;
            }
            set {
                TSettingsParameters param2 = this.Parameters;
                // The rename is done by the parameters object; the event with a null name then
                // lets bound UI refresh every property, not only Name.
                param2.Rename(value);
                this.OnPropertyChanged(null);
            }
        }

        internal SettingsParametersView(TSettingsParameters parameters, Func<TSettingsParameters, SettingsParametersView<TSettingsParameters>, IEnumerable<SettingsViewPropertyDescriptor<TSettingsParameters>>> propertiesFactory) {
            // The lambda reads this.Parameters only when the Lazy is first used, so assigning
            // Parameters on the next line is early enough.
            this.properties = new Lazy<List<SettingsViewPropertyDescriptor<TSettingsParameters>>>(() => propertiesFactory(this.Parameters, this).ToList<SettingsViewPropertyDescriptor<TSettingsParameters>>());
            this.Parameters = parameters;
        }

        internal void OnPropertyChanged(SettingsViewPropertyDescriptor<TSettingsParameters> source) {
            this.OnPropertyChanged(source.Name);
            
            // After the view raises its own event, every descriptor is given the source name, so
            // descriptors that depend on that property can raise their own change.
            foreach (SettingsViewPropertyDescriptor<TSettingsParameters> pd in this.properties.Value) {
                pd.TriggerDependantPropertyChanged(source.Name);
            }
        }

        internal SettingsParametersView<TSettingsParameters> WithApplyHandler(Action<TSettingsParameters> applyHandler) {
            this.parametersApplyHandler = applyHandler;

            return this;
        }

        /// <summary>
        /// Unlike SupportedValuesProvider, this provider has no default and stays null until it is
        /// set here.
        /// </summary>
        internal SettingsParametersView<TSettingsParameters> WithDefaultValueProvider(ISettingsValueProvider provider) {
            this.DefaultValueProvider = provider;

            return this;
        }

        internal ISettingsValueProvider DefaultValueProvider {
            get;
            private set;
        }

        protected TSettingsParameters Parameters {
            get; private set;
        }

        private IEnumerable<PropertyDescriptor> OnGetProperties(Attribute[] attributes) {
            // AttributeCollection.Contains with an empty array matches every descriptor, so null
            // or empty attributes return all properties; otherwise a descriptor must carry every
            // attribute given.
            Attribute[] filter = attributes ?? new Attribute[0];
    
            return this.properties.Value.Where<SettingsViewPropertyDescriptor<TSettingsParameters>>(pd => pd.Attributes.Contains(filter));
        }
    }

    static class ValidationHelper {
        /// <summary>
        /// Runs each validator on the value and merges all of their results, each copied with the
        /// property name as key and the given object as target.
        /// </summary>
        public static ValidationResults Validate(IEnumerable<Validator> validators, object value, string propertyName, object target) {
            var result = new ValidationResults();

            foreach (var validator in validators) {
                result.AddAllResults(Validate(validator, value, propertyName, target));
            }

            return result;
        }

        static ValidationResults Validate(Validator v, object value, string propertyName, object target) {
            var result = new ValidationResults();

            foreach (var validationResult in v.Validate(value)) {
                result.AddResult(validationResult.WithKeyTarget(propertyName, target));
            }

            return result;
        }
    }

    /// <summary>
    /// Each method builds a new ValidationResult from the old one's fields with only the key, the
    /// target or both replaced, leaving the original result as it was.
    /// </summary>
    public static class ValidationResultExtensions {
        public static ValidationResult WithKey(this ValidationResult result, string key) {
            return new ValidationResult(
                result.Message,
                result.Target,
                key, 
                result.Tag, 
                result.Validator, 
                result.NestedValidationResults);
        }

        public static ValidationResult WithTarget(this ValidationResult result, object target) {
            return new ValidationResult(
                result.Message,
                target,
                result.Key,
                result.Tag,
                result.Validator,
                result.NestedValidationResults);
        }

        public static ValidationResult WithKeyTarget(this ValidationResult result, string key, object target) {
            return new ValidationResult(
                result.Message,
                target,
                key, 
                result.Tag,
                result.Validator,
                result.NestedValidationResults);
        }
    }
}
