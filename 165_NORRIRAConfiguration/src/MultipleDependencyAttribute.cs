using System;
using System.ComponentModel;
using System.Globalization;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Base class for all validator attributes that require two different dependencies to be evaluated.
    /// </summary>
    /// <seealso cref="NORRIRA.Configuration.DependencyAttribute" />
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [CLSCompliant(false)]
    public abstract class MultipleDependencyAttribute : DependencyAttribute
    {
        private readonly Type evaluatorType2;
        private readonly string propertyName2;
        private readonly object value3;
        private readonly object value4;
        private bool negated2;
        private readonly Attribute attribute1;
        private readonly Attribute attribute2;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleDependencyAttribute"/> class.
        /// </summary>
        /// <param name="propertyName1">The name of the first property to grab the value for.</param>
        /// <param name="value1">The value to compare the property value against.</param>
        /// <param name="evaluatorType1">The evaluator to use.</param>
        /// <param name="attribute1">The attribute to check for the first evaluator.</param>
        /// <param name="propertyName2">The name of the second property to grab the value for.</param>
        /// <param name="value2">The value to compare the property value against.</param>
        /// <param name="evaluatorType2">The evaluator to use.</param>
        /// <param name="attribute2">The attribute to check for the second evaluator.</param>
        /// <exception cref="System.ArgumentNullException">propertyName1;propertyName1 is <lang langref="null" />.CultureInfo.InvariantCulture.</exception>
        protected MultipleDependencyAttribute(string propertyName1, object value1, Type evaluatorType1, Attribute attribute1, string propertyName2, object value2, Type evaluatorType2, Attribute attribute2)
            : this(propertyName1, value1, null, evaluatorType1, attribute1, propertyName2, value2, null, evaluatorType2, attribute2) { }
        

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleDependencyAttribute"/> class to create a range comparison.
        /// </summary>
        /// <param name="propertyName1">The name of the first property to grab the value for.</param>
        /// <param name="lowerValue1">The value for the lower range of the first comparison.</param>
        /// <param name="upperValue1">The value for the upper range of the first comparison.</param>
        /// <param name="evaluatorType1">The evaluator to use.</param>
        /// <param name="attribute1">The attribute to check for the first evaluator.</param>
        /// <param name="propertyName2">The name of the second property to grab the value for.</param>
        /// <param name="lowerValue2">The value for the lower range of the second comparison.</param>
        /// <param name="upperValue2">The value for the upper range of the second comparison.</param>
        /// <param name="evaluatorType2">The evaluator to use.</param>
        /// <param name="attribute2">The attribute to check for the second evaluator.</param>
        /// <exception cref="System.ArgumentNullException">propertyName1;propertyName1 is <lang langref="null" />.CultureInfo.InvariantCulture.</exception>
        /// <exception cref="System.ArgumentException">Neither of the range values is <lang langref="null" />.CultureInfo.InvariantCulture.</exception>
        protected MultipleDependencyAttribute(string propertyName1, object lowerValue1, object upperValue1, Type evaluatorType1, Attribute attribute1, string propertyName2, object lowerValue2, object upperValue2, Type evaluatorType2, Attribute attribute2) 
            : base(propertyName1, lowerValue1, upperValue1, evaluatorType1)
        {
            // IComparable checks for the second attribute parameters
            if ((lowerValue2 is IComparable == false)
                && (lowerValue2 != null))
                throw new ArgumentException(Resources.StringNotIComparableException, "lowerValue2");
            if ((upperValue2 is IComparable == false)
                && (upperValue2 != null))
                throw new ArgumentException(Resources.StringNotIComparableException, "upperValue2");

            this.evaluatorType2 = evaluatorType2;
            this.propertyName2 = propertyName2;
            value3 = lowerValue2;
            value4 = upperValue2;
            this.attribute1 = attribute1;
            this.attribute2 = attribute2;
        }

        /// <summary>
        /// Gets the evaluator.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <returns>
        /// An instance implementing <see cref="NORRIRA.Configuration.IDependencyEvaluator"/>.
        /// </returns>
        public override IDependencyEvaluator GetEvaluator(object component)
        {
            return GetEvaluator(component, PropertyName, Value1, Value2, PropertyName2, Value3, Value4);
        }

        /// <summary>
        /// Gets the evaluator.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <param name="name">Name of a property or field to query.</param>
        /// <param name="value1">The value to compare to.</param>
        /// <param name="value2">The value2.</param>
        /// <returns>
        /// An instance implementing <see cref="NORRIRA.Configuration.IDependencyEvaluator"/>.
        /// </returns>
        protected override IDependencyEvaluator GetEvaluator(object component, string name, object value1, object value2)
        {
            return GetEvaluator(component, PropertyName, Value1, Value2, PropertyName2, Value3, Value4);
        }

        /// <summary>
        /// Gets the evaluator.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <param name="name1">Name of a property or field to query.</param>
        /// <param name="value1">The value to compare to.</param>
        /// <param name="value2">The value2.</param>
        /// <param name="name2">The name2.</param>
        /// <param name="value3">The value3.</param>
        /// <param name="value4">The value4.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentException">The property or field could not be found on <paramref name="component" />.</exception>
        /// <exception cref="System.ArgumentException">The property or field could not be found on <paramref name="component" />.</exception>
        protected IDependencyEvaluator GetEvaluator(object component, string name1, object value1, object value2, string name2, object value3, object value4)
        {
            PropertyDescriptor pd1 = GetPropertyByName(component, name1);
            if (pd1 == null)
            {
                throw new ArgumentException(string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.StringNoSuchPropertyException,
                    name1
                    ));
            }

            PropertyDescriptor pd2 = GetPropertyByName(component, name2);
            if (pd2 == null)
            {
                throw new ArgumentException(string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.StringNoSuchPropertyException,
                    name2
                    ));
            }

            IDependencyEvaluator eval1 = (IDependencyEvaluator)Activator.CreateInstance(
                EvaluatorType, component, pd1, value1, value2, new Attribute[] { attribute1 }, Negated);

            IDependencyEvaluator eval2 = (IDependencyEvaluator)Activator.CreateInstance(
                    EvaluatorType2, component, pd2, value3, value4, new Attribute[] { attribute2 }, Negated2);

            return new MultipleDependencyEvaluator(new[] { eval1, eval2 });
        }
        /// <summary>
        /// Gets the evaluator type2.
        /// </summary>
        /// <value>
        /// The type of the evaluator.
        /// </value>
        public Type EvaluatorType2
        {
            get { return evaluatorType2; }
        }

        /// <summary>
        /// Gets the name of the second property.
        /// </summary>
        /// <value>
        /// The name of the property.
        /// </value>
        public string PropertyName2
        {
            get { return propertyName2; }
        }

        /// <summary>
        /// Gets the lower value of the second comparison.
        /// </summary>
        /// <value>
        /// The value3.
        /// </value>
        public object Value3
        {
            get { return value3; }
        }

        /// <summary>
        /// Gets the upper value of the second comparison.
        /// </summary>
        /// <value>
        /// The value4.
        /// </value>
        public object Value4
        {
            get { return value4; }
        }

        /// <summary>
        /// Gets or sets the negated.
        /// </summary>
        /// <value>
        /// The negated.
        /// </value>
        public bool Negated2
        {
            get { return negated2; }
            set { negated2 = value; }
        }
    }
}
