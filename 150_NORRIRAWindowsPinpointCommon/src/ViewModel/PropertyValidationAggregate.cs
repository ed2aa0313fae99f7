using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace NORRIRA.Windows.Pinpoint.Common.ViewModel
{
    /// <summary>
    /// Collects per-property validators and their last error strings so one view model can report
    /// both field and overall errors.
    /// </summary>
    public sealed class PropertyValidationAggregate
    {
        /// <summary>
        /// Adds an eventhandler for the named property on an object implementing <see cref="INotifyPropertyChanged" />
        /// This will facilitate all required state updates in such a way that e.g. validation
        /// will pick up changes without having to build up a lot of delegating properties.
        /// </summary>
        /// <param name="notifyChangeObject"></param>
        /// <param name="propertyName"></param>
        /// <param name="propagationAction"></param>
        public static void PropagatePropertyChanged(INotifyPropertyChanged notifyChangeObject, 
            string propertyName, Action propagationAction)
        {
            // The handler is never removed, so propagationAction stays reachable for as long as
            // notifyChangeObject lives.
            notifyChangeObject.PropertyChanged += (s, e) =>
            {
                // Exact name match only; a change raised with a null or empty name (meaning all
                // properties) does not trigger propagation.
                if (e.PropertyName == propertyName)
                {
                    propagationAction();
                }
            };
        }

        /// <summary>
        /// Keep track of errors by property name as returned by our strong typed validators
        /// </summary>
        private Dictionary<string, string> errors = new Dictionary<string, string>();

        /// <summary>
        /// Validators register themselves here by property name. These are simple
        /// return-a-string validators.
        /// </summary>
        private Dictionary<string, Func<object, string>> validators = new Dictionary<string, Func<object, string>>();

        /// <summary>
        /// Register a property validator as to declutter a viewmodel for validation code
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="validation"></param>
        public void RegisterValidator(string propertyName, Func<object, string> validation)
        {
            // Registering the same name again replaces the earlier validator.
            validators[propertyName] = validation;
        }

        /// <summary>
        /// Validate a property value against a registered validator
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Validate(string propertyName, object value)
        {
            bool result = false;
            Func<object, string> validation;
            // An unregistered property fails validation and records no error.
            if (validators.TryGetValue(propertyName, out validation))
            {
                string error = validation(value);
                // Empty results are stored too, so a passing value overwrites the property's
                // earlier error.
                errors[propertyName] = error;

                result = String.IsNullOrEmpty(error);
            }
            return result;
        }

        /// <summary>
        /// Capture aggregate validation state for ViewModel
        /// </summary>
        /// <returns></returns>
        public string GetError()
        {
            string result = String.Empty;
            var sb = new StringBuilder();
            foreach (var kv in errors)
            {
                if (!String.IsNullOrEmpty(kv.Value))
                {
                    // Each failing property gives one line, for example "Name: required".
                    sb.AppendFormat("{0}: {1}", kv.Key, kv.Value);
                    sb.AppendLine();
                }
            }

            result = sb.ToString();
            return result;
        }

        /// <summary>
        /// Access property level validation state
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public string GetError(string propertyName)
        {
            string result = String.Empty;
            // For a property never validated, TryGetValue sets result to null, so callers get null
            // rather than an empty string.
            errors.TryGetValue(propertyName, out result);
            return result;
        }
    }
}
