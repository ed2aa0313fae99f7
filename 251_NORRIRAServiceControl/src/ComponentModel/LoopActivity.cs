namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    using NORRIRA.ServiceControl.Conditions;

    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using System.Resources;

    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    /*
     * Toolbox entry for a loop. Dropping it on the designer creates
     * a built-in while activity with a sequence child.
     */
    [ToolboxBitmap(typeof(WhileActivity), "Resources.While.png")]
    [ToolboxItem(typeof(LoopActivityToolboxItem))]
    public class LoopActivity : Activity {
        public LoopActivity()
            : base() {
        }
    }

    [Serializable]
    internal class LoopActivityToolboxItem : ActivityToolboxItem {
        public LoopActivityToolboxItem(Type type)
            : base(type) {
        }

        /*
         * Overridden method from parent - ActivityToolboxItem - returns a built-in while activity
         * containing a single sequence activity
         */
        protected override IComponent[] CreateComponentsCore(System.ComponentModel.Design.IDesignerHost designerHost) {
            IComponent[] newComponents = null;
            WhileActivity newIfElseActivity = null;

            try {
                newIfElseActivity = new WhileActivity();
                newIfElseActivity.Activities.Add(new SequenceActivity());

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
         * Implement other constructor needed to create while activitytoolboxitem
         */
        protected LoopActivityToolboxItem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {

        }
    }
}
