// Stand-in for Prism's region view registry and region manager (not served): a region is the shell's content
// control of that name; a view registered with it is made by the container and becomes the control's content.
// As in Prism, a view whose region the shell does not have is not shown.
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;

namespace Microsoft.Practices.Prism.UnityExtensions
{
    internal sealed class ShellRegionViewRegistry : IRegionViewRegistry
    {
        private readonly IUnityContainer container;
        private readonly Func<DependencyObject> shell;

        internal ShellRegionViewRegistry(IUnityContainer container, Func<DependencyObject> shell)
        {
            this.container = container;
            this.shell = shell;
        }

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            var window = shell() as FrameworkElement;
            var region = window == null ? null : window.FindName(regionName) as ContentControl;
            if (region != null)
            {
                region.Content = container.Resolve(viewType);
            }
        }
    }
}
