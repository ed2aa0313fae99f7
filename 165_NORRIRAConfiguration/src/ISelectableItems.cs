using System.Collections.Generic;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// A concrete abstraction for indicating an implementor of the interface
    /// has a collection of selected items.
    /// </summary>
    public interface ISelectableItems
    {
        /// <summary>
        /// A collection of selected items from the controls avaiable set.
        /// </summary>
        ICollection<ISelectable> SelectedItems { get; }
    }
}
