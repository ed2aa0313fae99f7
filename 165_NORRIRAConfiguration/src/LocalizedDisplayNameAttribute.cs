using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// This class provides a way to have internationalization using the DisplayName attribute.
    /// The original class has the resource key already stored with the name and it
    /// is not possible to localize it.  This version takes a reference to the
    /// resource manager to make it possible to localize the text.
    /// </summary>
    [AttributeUsage(
         AttributeTargets.Class 
         | AttributeTargets.Method 
         | AttributeTargets.Property 
         | AttributeTargets.Event)]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly ResourceManager resourceManager;
        private readonly string resourceName;
        private CultureInfo currentCulture;

        public LocalizedDisplayNameAttribute(string resourceName, Type resourceClass)
        {
            this.resourceName = string.Empty;
            this.currentCulture = CultureInfo.CurrentUICulture;
            this.resourceName = resourceName;
            this.resourceManager = new ResourceManager(resourceClass);
        }

        public override string DisplayName
        {
            get { return this.resourceManager.GetString(this.resourceName, this.currentCulture); }
        }

        public CultureInfo Culture
        {
            get { return this.currentCulture; }

            set { this.currentCulture = value; }
        }
    }
}
