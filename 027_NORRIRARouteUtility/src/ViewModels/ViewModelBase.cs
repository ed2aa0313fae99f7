namespace NORRIRA.RouteUtility.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.ComponentModel;

    /// <summary>
    /// Base class for view models that raise PropertyChanged through SetProperty.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Check, if the value is differ from backing field.
        /// </summary>
        /// <typeparam name="T">The type of the properties.</typeparam>
        /// <param name="backingField">The current value of the property.</param>
        /// <param name="value">New value.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>True, if the value is changed.</returns>
        protected bool SetProperty<T>(ref T backingField, T value, string propertyName)
        {
            // Uses the default equality comparer, so reference types without an Equals override
            // compare by reference. An equal value changes nothing and raises no event.
            bool valueHasChanged = !EqualityComparer<T>.Default.Equals(backingField, value);
            if (valueHasChanged)
            {
                backingField = value;
                this.RaisePropertyChanged(propertyName);
            }

            return valueHasChanged;
        }

        /// <summary>
        /// Raise a PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copied to a local, so a handler that unsubscribes between the null check and the
            // call cannot cause a null invocation.
            var handlers = this.PropertyChanged;
            if (handlers != null)
            {
                var args = new PropertyChangedEventArgs(propertyName);
                handlers(this, args);
            }
        }

        /// <summary>
        /// As <see cref="SetProperty{T}(ref T, T, string)"/>, naming the property by an expression such as
        /// <c>() => HasError</c> (written: the view model calls this form, which stood nowhere).
        /// </summary>
        protected bool SetProperty<T>(ref T backingField, T value, Expression<Func<T>> property)
        {
            return SetProperty(ref backingField, value, PropertyName(property));
        }

        /// <summary>
        /// As <see cref="RaisePropertyChanged(string)"/>, naming the property by an expression (written, as above).
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(PropertyName(property));
        }

        private static string PropertyName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }

        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        private void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real, public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
            }
        }
    }
}
