using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Workflow.ComponentModel;

namespace NORRIRA.ServiceControl.Conditions
{
    internal partial class ActivityConditionSite
    {
        /// <summary>
        /// A site for a condition: it hands out the services that CreateSite copies from the activity's site.
        /// </summary>
        private ActivityConditionSite(ActivityCondition condition)
        {
            this.serviceContainer = new Dictionary<Type, object>();
            this.Component = condition as IComponent;
            this.Name = condition.GetType().Name;
            this.DesignMode = true;
        }
    }
}
