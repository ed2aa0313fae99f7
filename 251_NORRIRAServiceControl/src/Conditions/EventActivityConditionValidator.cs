/*
 * Collects design-time errors for an EventActivityCondition, which names this validator in its
 * ActivityValidator attribute. It checks the selected events first and then the selected provider
 * labels, and adds each problem to one collection. Each error is tied to AllEventsPropertyName or
 * ProviderLabelPropertyName so that it points at the matching property.
 */
namespace NORRIRA.ServiceControl.Conditions
{
    using System.Globalization;
    using System.Workflow.ComponentModel.Compiler;
    using IdentityRepository;
    using ServiceControl.ComponentModel;
    using Runtime;

    /// <summary>
    /// Validates that the event activity condition contains necessary conditions
    /// </summary>
    public class EventActivityConditionValidator : ActivityValidatorBase
    {
        /// <summary>
        /// Validates the object
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = new ValidationErrorCollection();
            EventActivityCondition eventCondition = obj as EventActivityCondition;

            // The Events setter adds any unknown nonzero id as a placeholder entry and selects it,
            // so a selected event may still be absent from InformationElementService; the loop
            // below reports each such id.
            if (eventCondition.Events.Length == 0)
                AddError(errors, string.Format(CultureInfo.CurrentUICulture, Properties.Resources.StringEventActivityConditionNone, Properties.Resources.StringConditionEventDisplayName), 3, EventActivityCondition.AllEventsPropertyName, obj);
            else
            {
                // verify the items exist
                foreach (var evId in eventCondition.Events)
                    if (!InformationElementService.Instance.HasEvent(evId))
                        AddError(errors, string.Format(CultureInfo.CurrentUICulture, Properties.Resources.StringEventActivityConditionUnknownEvent, evId.Name()), 4, EventActivityCondition.AllEventsPropertyName, obj);
            }

            if (eventCondition.AllLabels.SelectedItems.Count == 0)
                AddError(errors, string.Format(CultureInfo.CurrentUICulture, Properties.Resources.StringEventActivityConditionNoProvider, Properties.Resources.StringConditionServiceProviderDisplayName), 2, EventActivityCondition.ProviderLabelPropertyName, obj);
            else
            {
                // Labels projects the selected SelectableLabel entries to their Label items, so
                // this covers exactly the selection counted above.
                foreach (var label in eventCondition.Labels)
                {
                    RuntimeScriptValidator.Instance.ValidateProvider(label, errors);
                }
            }
            // An empty collection means the condition passed every check.
            return errors;
        }
    }
}
