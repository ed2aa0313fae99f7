/*
 * Dependency rule that holds when the target property's value is an ISelectableItems collection
 * with at least one selected item; the base class applies any negation.
 */
using System;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    public class HasSelectedItemEvaluator : DependencyEvaluator
    {
        public HasSelectedItemEvaluator(object component, PropertyDescriptor property, 
            object value1, object value2, System.Attribute[] attributes, bool negated) 
            : base(component, property, value1, value2, attributes, negated)
        {
        }

        protected override bool PerformEvaluation(object component, object propertyValue, object value1, object value2)
        {
            bool hasSelectedItem = false;

            // A null value or any other type fails this cast and throws, so the rule only fits
            // properties holding selectable collections; value1 and value2 are not used.
            var collection = propertyValue as ISelectableItems;
            if (collection != null)
            {
                if (collection.SelectedItems.Count > 0)
                    hasSelectedItem = true;
            }
            else
            {
                throw new ArgumentException("Target property is not a selectable items collection.");
            }

            return hasSelectedItem;
        }
    }
}
