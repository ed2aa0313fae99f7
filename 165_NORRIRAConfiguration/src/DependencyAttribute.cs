/*
 * Base attribute for a property whose behaviour depends on another property of the same component.
 * It stores the other property's name, up to two comparable values, optional extra attributes, a
 * negation flag and an evaluator type. GetEvaluator resolves the named property on a given
 * component and constructs the evaluator by reflection, passing all of these settings along.
 * Derived attributes pick the constructor and evaluator type.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public abstract class DependencyAttribute : Attribute
    {
        private readonly Type evaluatorType;
        /// <summary>
        /// Stays null when no attribute is supplied, and GetAttributes returns it as is, so
        /// evaluators can receive null.
        /// </summary>
        private readonly Attribute[] attributes;
        private readonly string propertyName;
        private readonly object value1;
        private readonly object value2;
        /// <summary>
        /// The only setting that can change after construction; as a public settable property, it
        /// can also be given as a named argument where the attribute is applied.
        /// </summary>
        private bool negated;

        public virtual IDependencyEvaluator GetEvaluator(object component)
        {
            return GetEvaluator(component, this.PropertyName, this.Value1, this.Value2);
        }

        public Attribute[] GetAttributes()
        {
            return this.attributes;
        }

        public Type EvaluatorType
        {
            get { return this.evaluatorType; }
        }

        public string PropertyName
        {
            get { return this.propertyName; }
        }

        public object Value1
        {
            get { return this.value1; }
        }

        public object Value2
        {
            get { return this.value2; }
        }

        public bool Negated
        {
            get { return this.negated; }
            set { this.negated = value; }
        }

        protected virtual PropertyDescriptor GetPropertyByName(object component, string name)
        {
            // Passing true skips any custom type descriptor the component provides and reads its
            // own properties. An unknown name gives null from the indexer.
            PropertyDescriptorCollection propertyDescriptors = TypeDescriptor.GetProperties(component, true);

            return propertyDescriptors[name];
        }

        protected virtual IDependencyEvaluator GetEvaluator(object component, string name, object value1, object value2)
        {
            PropertyDescriptor propDescriptor = this.GetPropertyByName(component, name);

            if (propDescriptor == null)
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture, Resources.StringNoSuchPropertyException, name));
            }

            // EvaluatorType needs a public constructor taking component, PropertyDescriptor,
            // value1, value2, Attribute[] and bool in this order. Otherwise Activator throws when
            // an evaluator is requested.
            return (IDependencyEvaluator)Activator.CreateInstance(
                this.EvaluatorType,
                new object[]
                {
                    component,
                    propDescriptor,
                    value1,
                    value2,
                    this.GetAttributes(),
                    this.Negated
                });
        }

        protected DependencyAttribute()
        {
        }

        protected DependencyAttribute(string propertyName, object value1, object value2, Type evaluatorType)
        {
            // Each value must be null or IComparable. For example, an int or a string passes,
            // while an instance of a class without IComparable throws ArgumentException when the
            // attribute is constructed.
            if (!(value1 == null || value1 is IComparable))
            {
                throw new ArgumentException(Resources.StringNotIComparableException);
            }

            if (!(value2 == null || value2 is IComparable))
            {
                throw new ArgumentException(Resources.StringNotIComparableException);
            }

            this.evaluatorType = evaluatorType;

            this.propertyName = propertyName;

            this.value1 = value1;

            this.value2 = value2;
        }

        protected DependencyAttribute(string propertyName, object value1, object value2, Type evaluatorType, Attribute attribute)
            : this(propertyName, value1, value2, evaluatorType)
        {
            // A null attribute leaves the array null rather than empty.
            if (attribute == null)
            {
                return;
            }

            this.attributes = new[] { attribute };
        }

        protected DependencyAttribute(string propertyName, object value1, object value2, Type evaluatorType, Attribute[] attributes)
            : this(propertyName, value1, value2, evaluatorType)
        {
            if (attributes == null)
            {
                return;
            }

            this.attributes = attributes;
        }
    }
}
