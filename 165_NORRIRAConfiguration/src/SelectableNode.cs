using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Describes an item that can be selected in a tree view
    /// </summary>
    [Serializable()]
    public class SelectableNode<T> : ISelectable
    {
        #region Fields

        readonly Collection<SelectableNode<T>> nodes;
        bool selected;

        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets whether the item is selected
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.selected;
            }
            set
            {
                this.selected = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Construct without any info
        /// </summary>
        public SelectableNode()
        {
            // Create nodes
            this.nodes = new Collection<SelectableNode<T>>();
        }

        /// <summary>
        /// Construct wit the needed info
        /// </summary>
        /// <param name="text">The text displayed in the tree</param>
        /// <param name="selected">If the item is selected</param>
        /// <param name="value">The object</param>
        public SelectableNode(string text, bool selected, T value)
        {
            // Create nodes
            this.nodes = new Collection<SelectableNode<T>>();

            this.Text = text;
            this.Selected = selected;
            this.Value = value;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Add a node to the tree
        /// </summary>
        /// <param name="text">The text displayed in the tree</param>
        /// <param name="selected">If the item is selected</param>
        /// <param name="value">The object</param>
        /// <returns>The added node</returns>
        public SelectableNode<T> AddChildNode(string text, bool selected, T value)
        {
            // Add the node to the group
            SelectableNode<T> node = new SelectableNode<T>(text, selected, value);
            this.Nodes.Add(node);

            return node;
        }

        /// <summary>
        /// Remove a node from the tree based on the text
        /// </summary>
        /// <param name="text">The text displayed in the tree</param>
        public void RemoveChildNode(string text)
        {
            SelectableNode<T> node = (from child in this.Nodes where child.Text.Equals(text, StringComparison.Ordinal) select child).FirstOrDefault();
            if (node != null)
            {
                // Remove the node from the group
                this.Nodes.Remove(node);
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Get/Set the displayed text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Get/Set the value
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// Get nodes in tree
        /// </summary>
        public Collection<SelectableNode<T>> Nodes
        {
            get
            {
                return this.nodes;
            }
        }

        /// <summary>
        /// Checks if the node is a leaf or the tree
        /// </summary>
        public bool IsLeaf
        {
            get
            {
                return this.Nodes.Count == 0;
            }
        }
        #endregion

        #region Clone

        /// <summary>
        /// Clones a SelectableNode
        /// </summary>
        /// <param name="org">Node to clone</param>
        /// <returns>Cloned node</returns>
        public static SelectableNode<T> Clone(SelectableNode<T> org)
        {
            SelectableNode<T> node = new SelectableNode<T>(org.Text, org.Selected, org.Value);

            foreach (SelectableNode<T> child in org.Nodes)
            {
                // Make copy of sub node
                node.Nodes.Add(SelectableNode<T>.Clone(child));
            }

            return node;
        }
        #endregion
    }
}
