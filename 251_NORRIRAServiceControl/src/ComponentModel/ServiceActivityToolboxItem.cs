/*
 * Toolbox item that creates service activities already configured from the design surface they are
 * dropped on. After the base class creates the components, each ServiceActivity among them gets
 * the root activity's DistributionMode and the host's settings manager, and every other component
 * is left as created. Each step is skipped when the host's root is not a RootActivityBase or when
 * the host offers no IServiceManager.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Workflow.ComponentModel.Design;

using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// It is serializable and has the protected deserialization constructor, so the toolbox can
    /// persist and restore the item.
    /// </summary>
    [Serializable]
    internal class ServiceActivityToolboxItem : ActivityToolboxItem
    {
        /// <summary>
        /// Custom serialization.
        /// </summary>
        protected ServiceActivityToolboxItem(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ServiceActivityToolboxItem(Type type)
            : base(type)
        {
        }

        protected override IComponent[] CreateComponentsCore(IDesignerHost host)
        {
            var result = base.CreateComponentsCore(host);

            // Both steps change the same array that is returned to the designer, so the activities
            // arrive configured.
            UpdateDistributionMode(host, result);
            ApplySettingsManager(host, result);

            return result;
        }

        internal static void UpdateDistributionMode(IDesignerHost host, IComponent[] result)
        {
            var rootActivity = host.RootComponent as RootActivityBase;
            if (rootActivity != null)
            {
                foreach (var activity in GetActivities(result))
                {
                    activity.DistributionMode = rootActivity.DistributionMode;
                }
            }
        }

        private static void ApplySettingsManager(IDesignerHost host, IComponent[] result)
        {
            var settingsManager = host.GetService(typeof(IServiceManager)) as IServiceManager;
            if (settingsManager != null)
            {
                foreach (var activity in GetActivities(result))
                {
                    activity.SettingsManager = settingsManager.SettingsManager;
                }
            }
        }

        private static System.Collections.Generic.IEnumerable<ServiceActivity> GetActivities(IComponent[] result)
        {
            return result.OfType<ServiceActivity>();
        }
    }
}
