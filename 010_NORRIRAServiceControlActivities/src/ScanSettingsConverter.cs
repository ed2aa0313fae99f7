/*
 * Designer type converter that turns a scan settings display name into a (display name, settings
 * type) tuple and back, and supplies the list of those tuples as a dropdown. The list is built
 * once from the IServiceManager found through the edited activity's site, using the settings
 * registered for that activity's scan service identity. It is then kept in the cached field for as
 * long as the converter lives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.ServiceControl.Activities
{
    public class ScanSettingsConverter : TypeConverter
    {
        /// <summary>
        /// Filled on the first GetSettings call; later calls return it unchanged whatever instance
        /// they pass. This includes the empty list that is cached when no service manager or scan
        /// activity was available.
        /// </summary>
        private List<Tuple<string, Type>> cached;

        public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(String) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value.GetType() == typeof (string))
            {
                var settings = GetSettings(context.Instance);
                // Matches the display name exactly and case-sensitively; an unknown name yields
                // null rather than an error.
                return settings.Where(s => s.Item1 == (string) value).FirstOrDefault();
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(String) || base.CanConvertTo(context, destinationType);
        }
        
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(String))
            {
                // Values that are not such tuples fall through to the base conversion.
                var tuple = value as Tuple<string, Type>;

                if (tuple != null)
                {
                    return tuple.Item1;
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(GetSettings(context.Instance));
        }

        private List<Tuple<string, Type>> GetSettings(object instance)
        {
            if (cached != null)
            {
                return cached;
            }

            var startScan = instance as IStartScan;
            var dependencyObject = instance as DependencyObject;

            IServiceManager serviceManager = null;

            if (dependencyObject != null && dependencyObject.Site != null)
            {
                serviceManager = dependencyObject.Site.GetService(typeof(IServiceManager)) as IServiceManager;
            }

            if (serviceManager != null)
            {
                if (startScan != null)
                {
                    var settings = serviceManager.SettingsManager.GetSettings(startScan.ScanServiceIdentity);

                    // Settings with a null or empty display name are left out, because the name is
                    // what the dropdown shows and what ConvertFrom matches on.
                    cached = settings.Cast<ServiceSettings>()
                        .Where(s => !String.IsNullOrEmpty(s.SettingsDisplayName))
                        .Select(s => Tuple.Create(s.SettingsDisplayName, s.GetType())).ToList();

                    return cached;
                }
            }
            
            cached = new List<Tuple<string, Type>>();
            return cached;
        }
    }
}
