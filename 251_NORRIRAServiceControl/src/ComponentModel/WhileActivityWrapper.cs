/*
 * Wraps a workflow WhileActivity so that its loop condition can be edited and validated as a
 * property. The constructor gives the activity a count condition when it has none. Setting
 * Condition writes it through to the activity and, once the activity is sited, sites the condition
 * and raises a component-changed notification. Validate finds the workflow validator declared on
 * the condition's type and turns its errors into Enterprise Library validation results.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
  public class WhileActivityWrapper : ActivityWrapper<WhileActivity>
  {
    /// <summary>
    /// Called by the Condition setter with the activity's site, so a newly assigned condition is
    /// sited through the given provider.
    /// </summary>
    public override sealed void CreateSite(IServiceProvider provider)
    {
      ActivityConditionSite.CreateSite(provider, Condition);
    }

    public WhileActivityWrapper(WhileActivity activity) 
      : base(activity)
    {
      // Set defaults

      if (null == Condition) {
        Condition = new CountActivityCondition();
      }
    }

    public override ValidationResults Validate(string ruleSet)
    {
      ValidationResults results = new ValidationResults();

      // The validator type comes from the ActivityValidatorAttribute on the condition; without
      // that attribute no checks run and an empty result set is returned.
      System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute validator = TypeDescriptor.GetAttributes(Condition)[typeof(System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute)] as System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute;
      // The do/while(false) blocks act as breakable scopes, so each break skips straight to the
      // return.
      do {
        if (null == validator) break;

        System.Workflow.ComponentModel.Compiler.ActivityValidator impl = null;
        impl = Activator.CreateInstance(Type.GetType(validator.ValidatorTypeName)) as System.Workflow.ComponentModel.Compiler.ActivityValidator;

        do {
          if (null == impl) break;

          // The validation manager is passed as null, so the validator works only from the
          // condition object itself.
          System.Workflow.ComponentModel.Compiler.ValidationErrorCollection errors = impl.Validate(null, Condition);
          results.AddAllResults(
            errors.Select(
              delegate(System.Workflow.ComponentModel.Compiler.ValidationError res)
              {
                // Each workflow error becomes a result whose target is the condition and whose tag
                // is the error's UserData "key" entry, or null when that entry is missing or not a
                // string.
                return new ValidationResult(
                  res.ErrorText,
                  Condition,
                  res.UserData["key"] as string,
                  string.Empty,
                  null);
              }
            )
          );
        } while (false);
      } while (false);

      return results;
    }

    [LocalizedDisplayName("StringConditionTypeDisplayName", typeof(Resources))]
    [LocalizedDescription("StringConditionTypeDescription", typeof(Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
    [TypeConverter(typeof(ConditionConverter))]
    public ActivityCondition Condition
    {
      get { return Activity.Condition; }

      set {
        Activity.Condition = value;
        do {
          // On an unsited activity the new condition is stored but not sited, and no change is
          // announced.
          if (null == Activity.Site) break;

          CreateSite(Activity.Site);

          // The change service is looked up through the new condition's own site after CreateSite
          // has run, and the wrapper itself is reported as the changed component.
          IComponentChangeService mc =
            value.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
          if (null != mc) {
            mc.OnComponentChanged(this, null, null, null);
          }
        } while (false);
      }
    }
  }
}
