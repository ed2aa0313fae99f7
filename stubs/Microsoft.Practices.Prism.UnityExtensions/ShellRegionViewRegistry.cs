// Stand-in for Prism's region view registry and region manager (not served): a region is the shell's content
// control of that name; a view registered with it (a type the container makes, or a delegate that makes it)
// becomes the control's content.
// As in Prism, a view whose region the shell does not have is not shown.
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;

namespace Microsoft.Practices.Prism.UnityExtensions
{
    internal sealed class ShellRegionViewRegistry : IRegionViewRegistry, IRegionManager
    {
        private readonly IUnityContainer container;
        private readonly Func<DependencyObject> shell;

        internal ShellRegionViewRegistry(IUnityContainer container, Func<DependencyObject> shell)
        {
            this.container = container;
            this.shell = shell;
        }

        // The view types registered, in order, that navigation picks from by name.
        private readonly System.Collections.Generic.List<Type> viewTypes = new System.Collections.Generic.List<Type>();

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            viewTypes.Add(viewType);
            RegisterViewWithRegion(regionName, () => container.Resolve(viewType));
        }

        /// <summary>
        /// Shows the view registered under the source's name (its type's name) in the region; as in Prism, a source
        /// that names no view, or a region that the shell does not have, changes nothing.
        /// </summary>
        public void RequestNavigate(string regionName, Uri source)
        {
            string name = source == null ? null : source.OriginalString;
            Type viewType = viewTypes.Find(t => t.Name == name);
            if (viewType != null)
            {
                RegisterViewWithRegion(regionName, () => container.Resolve(viewType));
            }
        }

        public void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate)
        {
            var window = shell() as FrameworkElement;
            var region = window == null ? null : window.FindName(regionName) as ContentControl;
            if (region != null)
            {
                region.Content = getContentDelegate();
            }
        }
    }
}
