using System;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Support editing of selectable nodes.
    /// </summary>
    public interface ISelectableNodeForm
    {
        /// <summary>
        /// Edits the tree under rootNode and returns the resulting root.
        /// </summary>
        SelectableNode<T> Edit<T>( IServiceProvider provider, SelectableNode<T> rootNode );

        string Text { get; set; }
    }
}
