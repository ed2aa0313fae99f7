namespace NORRIRA.Windows.NavigatorCommon.Controls
{
    using System.IO;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Xml;

    /// <summary>
    /// Includes self-developed helper methods.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// Finds the parent control of the specified object.
        /// </summary>
        /// <typeparam name="T">The parent type.</typeparam>
        /// <param name="outerDepObj">The control to search the parent for.</param>
        /// <returns>The found instance of T</returns>
        public static T FindParentControl<T>(DependencyObject outerDepObj)
            where T : DependencyObject
        {
            // The search starts at the parent, so outerDepObj is never returned itself even when
            // it is a T. Returns null when no ancestor is a T.
            DependencyObject dep = VisualTreeHelper.GetParent(outerDepObj);

            if (dep == null)
                return null;

            if (dep is T)
                return dep as T;

            do
            {
                if (dep is T)
                    return dep as T;
            }
            while ((dep = VisualTreeHelper.GetParent(dep)) != null);

            return null;
        }

        /// <summary>
        /// Finds the <see cref="VirtualizingTabPanel"/> visual for the current <see cref="TabControl"/>.
        /// </summary>
        /// <param name="visual">The initial visual to search the <see cref="VirtualizingTabPanel"/> for.</param>
        /// <returns>The found <see cref="VirtualizingTabPanel"/> visual</returns>
        public static TabPanel FindVirtualizingTabPanel(Visual visual)
        {
            // Depth-first in child order: each child's whole subtree is searched before the next
            // sibling, and the first TabPanel met is returned. Returns null when there is none.
            if (visual == null)
            {
                return null;
            }

            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(visual); i++)
            {
                // Children that are not a Visual are skipped together with their subtrees.
                var childVisual = VisualTreeHelper.GetChild(visual, i) as Visual;
                if (childVisual == null)
                {
                    continue;
                }

                if (childVisual is TabPanel)
                {
                    return (TabPanel)childVisual;
                }

                var result = Helper.FindVirtualizingTabPanel(childVisual);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Clones the element.
        /// </summary>
        /// <param name="elementToClone">The element to clone.</param>
        /// <returns>The cloned element</returns>
        public static object CloneElement(object elementToClone)
        {
            // Copies by writing the element to XAML and parsing it back, so the clone holds only
            // what XamlWriter serializes.
            var xaml = XamlWriter.Save(elementToClone);
            using (var stringReader = new StringReader(xaml))
            {
                // DTD processing is prohibited, so a document type declaration in the text is
                // rejected rather than processed.
                XmlTextReader xmlReader = new XmlTextReader(stringReader) { DtdProcessing = DtdProcessing.Prohibit };
                return XamlReader.Load(xmlReader);
            }
        }
    }
}
