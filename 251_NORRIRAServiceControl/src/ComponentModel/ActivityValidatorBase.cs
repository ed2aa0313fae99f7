/*
 * Abstract base for workflow activity validators that gives subclasses one helper for reporting
 * errors, tagging each error with the property name and target object so consumers can find its
 * source.
 */
namespace NORRIRA.ServiceControl.ComponentModel {
  using System.Workflow.ComponentModel;
  using System.Workflow.Runtime;

  using System.Workflow.ComponentModel.Compiler;
  using ValidationError = System.Workflow.ComponentModel.Compiler.ValidationError;
  using ValidationErrorCollection = System.Workflow.ComponentModel.Compiler.ValidationErrorCollection;


  public abstract class ActivityValidatorBase :
    ActivityValidator {

    /// <summary>
    /// UserData keys that AddError fills; the literals used there have the same text as these
    /// constants, so readers can look entries up through them.
    /// </summary>
    public const string ValidationKey = @"KEY";
    public const string ValidationObject = @"OBJECT";
    // Property name a stop-infinite activity reports when no start-infinite activity is linked.
    public const string ACTIVITY_START_INFINITE = @"StartInfiniteActivity";
    /// <summary>
    /// Builds the error from message and number, stores the property name under KEY and the target
    /// under OBJECT, then appends it to the caller's collection.
    /// </summary>
    protected static void AddError(ValidationErrorCollection errors, string errorMessage, int errorNumber, string propertyName, object target) {
      ValidationError validationError = new ValidationError(errorMessage, errorNumber);
      validationError.UserData.Add(@"KEY", propertyName);
      validationError.UserData.Add(@"OBJECT", target);
      errors.Add(validationError);
    }
    protected ActivityValidatorBase() { }
  }

}
