/*
 * Base for rules that decide a boolean from one property of a target object. Evaluate reads the
 * property through its PropertyDescriptor on the current target, passes that value and two fixed
 * comparison values to the subclass's PerformEvaluation, and flips the outcome when Negated is
 * set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    public abstract class DependencyEvaluator : IDependencyEvaluator
    {
        /// <summary>
        /// Not readonly because WithTarget replaces it, so one evaluator instance can be pointed at
        /// another target after construction.
        /// </summary>
        private object component;

        private readonly PropertyDescriptor property;
        private readonly object value1;
        private readonly object value2;
        private readonly System.Attribute[] attributes;
        private readonly bool negated;

        public bool Evaluate()
        {
            // XOR applies the negation: a true result with Negated set gives false, and a false
            // one gives true. Component must already be set, since GetValue reads from it.
            return PerformEvaluation(Component, Property.GetValue(Component), Value1, Value2) ^ Negated;
        }

        public Attribute[] GetAttributes()
        {
            return attributes;
        }

        public IDependencyEvaluator WithTarget(object target)
        {
            component = target;
            return this;
        }

        protected abstract bool PerformEvaluation(object component, object propertyValue, object value1, object value2);

        protected DependencyEvaluator(object component, PropertyDescriptor property, object value1, 
            object value2, Attribute[] attributes, bool negated)
        {
            // Either comparison value may be null, but a non-null one must implement IComparable,
            // or construction fails with an ArgumentException naming that parameter.
            if (value1 != null && !(value1 is IComparable))
                throw new ArgumentException(Resources.StringNotIComparableException, "value1");
            if (value2 != null && !(value2 is IComparable))
                throw new ArgumentException(Resources.StringNotIComparableException, "value2");
            
            this.component = component;
            this.property = property;
            this.value1 = value1;
            this.value2 = value2;
            this.attributes = attributes;
            this.negated = negated;
        }

        protected object Component
        {
            get { return component; }
        }

        protected PropertyDescriptor Property
        {
            get { return property; }
        }

        protected object Value1
        {
            get { return value1; }
        }

        protected object Value2
        {
            get { return value2; }
        }

        protected bool Negated
        {
            get { return negated; }
        }
    }
}
