namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Linq;

    using NORRIRA.Configuration;
    using NORRIRA.ServiceControl.Conditions;

    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using System.Resources;

    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    /*
     * Toolbox entry for an if/else block. Dropping it on the designer creates
     * a built-in if/else activity with two branches.
     */
    [ToolboxBitmap(typeof(System.Workflow.Activities.IfElseActivity), "Resources.Decision.png")]
    [ToolboxItem(typeof(IfElseActivityToolboxItem))]
    public class IfElseActivity : Activity {
        public IfElseActivity() {
        }
    }

    [Serializable]
    internal class IfElseActivityToolboxItem : ActivityToolboxItem {
        public IfElseActivityToolboxItem(Type type)
            : base(type) {
        }

        /*
         * Overridden method from parent - ActivityToolboxItem - returns a built-in if/else activity
         * Creates returns a new if/else activity with 2 children if/else branch activity's, if no children exist default to a sequence actvity
         */
        protected override IComponent[] CreateComponentsCore(System.ComponentModel.Design.IDesignerHost designerHost) {
            IComponent[] newComponents = null;
            System.Workflow.Activities.IfElseActivity newIfElseActivity = null;

            try {
                newIfElseActivity = new System.Workflow.Activities.IfElseActivity();
                newIfElseActivity.Activities.Add(new IfElseBranchActivity());
                newIfElseActivity.Activities.Add(new IfElseBranchActivity());

                //Add a child if one does not exist
                foreach (Activity activity in newIfElseActivity.Activities) {
                    var ieba = activity as IfElseBranchActivity;
                    //if the child is an ifelsebranch activity, and it has no children, add a sequence activity
                    if (ieba != null && ieba.Activities.Count == 0) {
                        ieba.Activities.Add(new SequenceActivity());
                    }
                }

                newComponents = new IComponent[] { newIfElseActivity };
            } catch {
                if (newIfElseActivity != null) {
                    newIfElseActivity.Dispose();
                }
                throw;
            } return newComponents;
        }


        protected virtual IComponent[] CreateComponentInstance(System.ComponentModel.Design.IDesignerHost designerHost) {
            return base.CreateComponentsCore(designerHost);
        }

        /*
         * Implement other constructor needed to create ifelseactivitytoolboxitem
         */
        protected IfElseActivityToolboxItem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {

        }
    }

    /*
     * Used to wrap around the IfElseActivity, and gives its first and last branches default conditions
     * through the IfElseBranch Activity Wrapper
     */
    public class IfElseActivityWrapper : ActivityWrapper<System.Workflow.Activities.IfElseActivity> {
        public IfElseActivityWrapper(System.Workflow.Activities.IfElseActivity activity)
            : base(activity) {
            // Note: IfElseActivity always have at least one branch, so if the following call fails
            // there is a serious problem anyway.

            IfElseBranchActivity firstBranch = activity.Activities[0] as IfElseBranchActivity;
            IfElseBranchActivity lastBranch = activity.Activities[activity.Activities.Count - 1] as IfElseBranchActivity;

            //if its the first branch
            if (firstBranch != null) {
                if (firstBranch.Condition == null) {
                    // Set the default condition
                    IfElseBranchActivityWrapper ieba = new IfElseBranchActivityWrapper(firstBranch);
                    ieba.Condition = new ServiceResultActivityCondition();
                }
            }

            //if its the last branch
            if (lastBranch != null) {
                if (lastBranch.Condition == null) {
                    // Set the default condition
                    IfElseBranchActivityWrapper ieba = new IfElseBranchActivityWrapper(lastBranch);
                    ieba.Condition = new NullActivityCondition(Properties.Resources.StringNullActivityConditionIfElseDescription);
                }
            }
        }
    }

    /*
     * Wraps an ifelsebranchactivity: exposes its condition as a localized property,
     * sites the condition and validates it.
     */
    public class IfElseBranchActivityWrapper : ActivityWrapper<IfElseBranchActivity> {
        public sealed override void CreateSite(IServiceProvider provider) {
            ActivityConditionSite.CreateSite(Activity.Site, Condition);
        }

        public IfElseBranchActivityWrapper(IfElseBranchActivity activity)
            : base(activity) {

            if (Condition != null) {
                return;
            }

            Condition = new NullActivityCondition(Properties.Resources.StringNullActivityConditionIfElseDescription);
        }

        /*
         * Overridden validate from parent, runs the condition's own activity validator and converts its errors.
         */
        public override ValidationResults Validate(string ruleSet) {
            ValidationResults results = new ValidationResults();

            System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute validatorAttr =
                TypeDescriptor.GetAttributes(Condition)[typeof(System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute)]
                as System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute;

            if (validatorAttr != null) {
                System.Workflow.ComponentModel.Compiler.ActivityValidator validator = null;

                validator = Activator.CreateInstance(
                    Type.GetType(validatorAttr.ValidatorTypeName))
                        as System.Workflow.ComponentModel.Compiler.ActivityValidator;


                if (validator != null) {
                    System.Workflow.ComponentModel.Compiler.ValidationErrorCollection errors = validator.Validate(null, Condition);

                    IEnumerable<ValidationResult> convertedResults =
                        errors.Select(res =>
                            new ValidationResult(res.ErrorText, Condition, res.UserData[ResourceNames.ResName] as string, string.Empty, null));

                    results.AddAllResults(convertedResults);
                }
            }

            return results;
        }

        [LocalizedDisplayName("StringIfElseConditionTypeDisplayName",
            typeof(NORRIRA.ServiceControl.Properties.Resources))]
        [LocalizedDescription("StringIfElseConditionTypeDescription",
            typeof(NORRIRA.ServiceControl.Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory",
            typeof(NORRIRA.ServiceControl.Properties.Resources))]
        [TypeConverter(typeof(IfElseConditionConverter))]
        public ActivityCondition Condition {
            get { return Activity.Condition; }
            set {
                // Set the new value
                Activity.Condition = value;

                // Whenever a new condition is set, its site must be created
                // (if the activty is sited)
                if (Activity.Site != null) {
                    CreateSite(Activity.Site);

                    // Notify the designer that the condition has been changed.

                    IComponentChangeService service =
                        value.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;

                    if (service != null) {
                        service.OnComponentChanged(this, null, null, null);
                    }
                }
            }
        }
    }
}
