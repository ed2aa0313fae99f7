/*
 * Dependency evaluator whose condition holds when the property value is null. The component and
 * both comparison values are ignored, and every constructor argument passes straight to the base
 * evaluator.
 */
using System;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    public class IsNullDependencyEvaluator : DependencyEvaluator
    {
        public IsNullDependencyEvaluator(object component, PropertyDescriptor property, object value1, object value2, Attribute[] attributes, bool negated) : 
            base(component, property, value1, value2, attributes, negated)
        {
            
        }

        protected override bool PerformEvaluation(object component, object propertyValue, object value1, object value2)
        {
            return propertyValue == null;
        }
    }
}
