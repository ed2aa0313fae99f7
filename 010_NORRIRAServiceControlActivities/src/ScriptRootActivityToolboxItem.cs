/*
 * Toolbox item for root activities that fills a newly created root with the composite activities
 * supplied by a ScriptSnippet. Components are created through the virtual CreateComponentInstance,
 * so subclasses can change what is created and still keep this fill step.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    [Serializable]
    internal class ScriptRootActivityToolboxItem : ActivityToolboxItem
    {
        public ScriptRootActivityToolboxItem(System.Type type)
            : base(type)
        {
        }

        protected override IComponent[] CreateComponentsCore(IDesignerHost designerHost)
        {
            IComponent[] components = CreateComponentInstance(designerHost);

            if (components.Length > 0)
            {
                // Only the first created component is filled, and only if it derives from
                // RootActivityBase; otherwise the components are returned as created.
                RootActivityBase rootActivity = components[0] as RootActivityBase;

                if (rootActivity != null)
                {
                    using (ScriptSnippet scriptSnippet = new ScriptSnippet())
                    {
                        foreach (Activity activity in scriptSnippet.GetCompositeActivities(col => { }))
                        {
                            rootActivity.Activities.Add(activity);
                        }
                    }
                }
            }

            return components;
        }

        /// <summary>
        /// Create an instance of an activity 
        /// </summary>
        protected virtual IComponent[] CreateComponentInstance(IDesignerHost designerHost)
        {
            return base.CreateComponentsCore(designerHost);
        }

        /// <summary>
        /// Serialization constructor used when the toolbox item is deserialized, as the
        /// Serializable attribute requires.
        /// </summary>
        protected ScriptRootActivityToolboxItem(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
