/*
 * Checks that a value implements ISelectableItems and has at least one selected item, and
 * otherwise logs one resource message into the supplied results. The same message serves as both
 * default templates.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration.Properties;


namespace NORRIRA.Configuration
{
    public class SelectedItemValidator : ValueValidator
    {
        public SelectedItemValidator() : base(null, null, false) { }

        public override void DoValidate(
            object objectToValidate, 
            object currentTarget, 
            string key, 
            ValidationResults validationResults)
        {
            // Determine whether the item to be validated is derived from SelectableItemCollection.
            // If so then ensure that we have at least one selected item.
            ISelectableItems items = objectToValidate as ISelectableItems;
            // A null value, or one that does not implement ISelectableItems, fails in the same way
            // as an empty selection.
            if ((items == null) || (items.SelectedItems.Count == 0))
            {
                base.LogValidationResult(
                    validationResults,
                    Resources.StringSelectedItemValidator,
                    currentTarget,
                    key);
            }

            return;
        }

        /// <summary>
        /// The negated and non-negated templates return the same text, so negation does not change
        /// the reported message.
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get { return Resources.StringSelectedItemValidator; }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return Resources.StringSelectedItemValidator; }
        }
    }
}
