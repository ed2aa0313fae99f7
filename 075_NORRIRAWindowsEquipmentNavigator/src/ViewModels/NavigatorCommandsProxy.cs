/*
 * Exposes the shared static NavigatorCommands through instance properties, typed as Prism
 * CompositeCommand, so a binding or consumer that needs an object can reach them.
 */
using Microsoft.Practices.Prism.Commands;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    internal class NavigatorCommandsProxy
    {
        /// <summary>
        /// The property is virtual, so a subclass can return a different command in place of the
        /// shared one.
        /// </summary>
        public virtual CompositeCommand ActivateAll
        {
            get
            {
                return NavigatorCommands.ActivateAll;
            }
        }

        public virtual CompositeCommand DeactivateAll 
        {
            get
            {
                return NavigatorCommands.DeactivateAll;
            }
        }
    }
}
