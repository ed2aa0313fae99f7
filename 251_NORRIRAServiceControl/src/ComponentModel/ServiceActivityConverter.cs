/*
 * Shows a service activity's properties in the property grid and hides HelpCategoryName unless the
 * activity's settings have visible properties.
 */
using System;
using System.ComponentModel;

using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class ServiceActivityConverter : TypeConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            var action = value as ServiceActivity;

            if (action == null)
            {
                // Values that are not service activities keep their default property list.
                return TypeDescriptor.GetProperties(value, attributes);
            }

            var settings = SettingsHelper.GetSettings(context, action, false);

            // If there are no settings, or the settings have no visible properties,
            // HelpCategoryName is hidden; otherwise nothing is filtered out.
            var hiddenProperties = settings == null || !settings.HasVisibleProperties
                                       ? new[] { "HelpCategoryName" }
                                       : new string[0];

            return new PropertyDescriptorCollection(CustomTypeDescriptorHelper.GetFilteredProperties(value, hiddenProperties).ToArray());
        }
    }
}
