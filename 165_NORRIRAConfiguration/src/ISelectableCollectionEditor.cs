using System.Collections.Generic;
using System;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// An abstraction for editing selectable items.
    /// </summary>
    public interface ISelectableCollectionEditor
    {
        /// <summary>
        /// Invokes the image values editor and modalities a user experience.
        /// </summary>
        ICollection<ISelectable> Edit( IServiceProvider provider, ICollection<ISelectable> value);
        /// <summary>
        /// The form prompt text override.
        /// </summary>
        string Text { get; set; }
    }
}
