/*
 * Extension methods that classify an EntityState as active or inactive and map it to a display
 * string from the resources.
 */
using System.Collections.Generic;
using NORRIRA.Windows.NavigatorCommon.Properties;

namespace NORRIRA.Windows.NavigatorCommon.ViewModels
{
    public static class EntityStateExtensions
    {
        public static bool IsActive(this EntityState state)
        {
            switch (state)
            {
                // Of the states listed in the table below, Activating, NoLicense and PostProcess
                // satisfy neither IsActive nor IsInactive.
                case EntityState.Active:
                case EntityState.ActivePaired:                
                case EntityState.ActivePreferred:
                    return true;
            }
            return false;
        }

        public static bool IsInactive(this EntityState state)
        {
            return state == EntityState.Inactive || 
                   state == EntityState.InactivePreferred || 
                   state == EntityState.InactiveExtendedInfo;
        }

        public static string ToDisplayName(this EntityState state)
        {
            // The dictionary indexer throws KeyNotFoundException for any state missing from the
            // table.
            return m_displayNames[state];
        }

        /// <summary>
        /// The resource strings are read once, when the class is first initialized, and the stored
        /// values are returned on every later call.
        /// </summary>
        private static Dictionary<EntityState, string> m_displayNames = new Dictionary<EntityState, string>()
            {
                {EntityState.Inactive, Resources.StringInactive},
                {EntityState.InactivePreferred,Resources.StringInactivePreferred},
                {EntityState.Activating,Resources.StringActivating},
                {EntityState.Active,Resources.StringActive},
                {EntityState.ActivePaired,Resources.StringActivePaired},
                {EntityState.ActivePreferred,Resources.StringActivePreferred},
                {EntityState.NoLicense,Resources.StringNoLicense},
                {EntityState.PostProcess,Resources.StringPostProcess},
                {EntityState.InactiveExtendedInfo,Resources.StringInactiveExtendedInfo}
                
                
        };
    }
}
