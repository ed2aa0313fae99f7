/*
 * Base class for workflow conditions. Subclasses implement OnEvaluate. The sealed Evaluate calls
 * it through InternalEvaluate and inverts the answer when the evaluated activity is a
 * WhileActivity, while InternalEvaluate returns the raw answer. OnPropertyChange tells the
 * designer that the condition changed.
 */
using System;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.Activities;

namespace NORRIRA.ServiceControl.Conditions
{
    public abstract class ActivityConditionBase : ActivityCondition
    {
        protected abstract bool OnEvaluate(Activity activity, IServiceProvider provider);

        public sealed override bool Evaluate(Activity activity, IServiceProvider provider)
        {
            // A WhileActivity keeps looping while its condition is true, so after this inversion
            // an OnEvaluate result of true makes such a loop stop.
            bool negate = activity is WhileActivity;
            bool result = InternalEvaluate(activity, provider);
            if (negate)
            {
                return !result;
            }
            return result;
        }

        internal bool InternalEvaluate(Activity activity, IServiceProvider provider)
        {
            return this.OnEvaluate(activity, provider);
        }

        protected void OnPropertyChange()
        {
            if (this.Site != null)
            {
                IComponentChangeService service = this.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (service != null)
                {
                    // The change is reported with no member and no old or new value. Outside a
                    // site, or without the service, nothing happens.
                    service.OnComponentChanged(this, null, null, null);
                }
            }
        }
    }
}
