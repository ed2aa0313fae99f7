/*
 * Marks a class, at most once, as a service and describes it. The constructor rejects null
 * arguments and reads the localized description through a ResourceManager built for the given
 * resource class. It also stores the categories and settings type. ServiceType and ServiceIdentity
 * can be set only from within this assembly.
 */
using System;
using System.Text;
using NORRIRA.Domain.ServiceModel;
using System.Resources;
using System.Globalization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel
{
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ServiceAttribute : Attribute
    {
        /*--------------------------------------------------------------------------------------*/

        public ServiceAttribute(string descriptionResource, Type resourceClass, ServiceCategories categories, Type settingsType)
        {
            if (descriptionResource == null)
                throw new ArgumentNullException("descriptionResource");
            if (resourceClass == null)
                throw new ArgumentNullException("resourceClass");
            if (settingsType == null)
                throw new ArgumentNullException("settingsType");

            // The description is looked up once, in the UI culture current when the attribute is
            // constructed. ResourceManager.GetString returns null when no resource has that name.
            ResourceManager resMan = new ResourceManager(resourceClass);
            Description = resMan.GetString(descriptionResource, CultureInfo.CurrentUICulture);
            Categories = categories;
            SettingsType = settingsType;
        }

        /*--------------------------------------------------------------------------------------*/

        public string Description { get; private set; }

        /*--------------------------------------------------------------------------------------*/

        public ServiceCategories Categories 
        { 
            get
            {
                return m_categories;
            }
            private set
            {
                // None is rejected. Because the constructor assigns this property, reading such an
                // attribute through reflection throws ArgumentException.
                if (value == ServiceCategories.None)
                    throw new ArgumentException(Properties.Resources.InvalidServiceCategoriesException);
                m_categories = value;
            }
        }
        private ServiceCategories m_categories;

        /*--------------------------------------------------------------------------------------*/

        public Type SettingsType { get; private set; }

        /*--------------------------------------------------------------------------------------*/

        internal Type ServiceType { get; set; }

        /*--------------------------------------------------------------------------------------*/

        internal ServiceIdentity ServiceIdentity { get; set; }
    }
}
