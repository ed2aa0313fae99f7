/*
 * Holds two shared composite commands, ActivateAll and DeactivateAll. They are created once in the
 * static constructor, so every registrant and invoker uses the same two instances.
 */
using Microsoft.Practices.Prism.Commands;
using NORRIRA.Windows.NavigatorCommon.Utilities;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    internal static class NavigatorCommands
    {
        /// <summary>
        /// The private setter means only the static constructor assigns these, so the instances are
        /// never replaced.
        /// </summary>
        public static AnyCompositeCommand ActivateAll
        {
            get;
            private set;
        }
        
        public static AnyCompositeCommand DeactivateAll
        {
            get;
            private set;
        }


        static NavigatorCommands()
        {
            ActivateAll = new AnyCompositeCommand(true);
            DeactivateAll = new AnyCompositeCommand(true);
        }
    }
}
