/*
 * Type converter that supplies a property's drop-down values. When the object being edited is a
 * ServiceSettings, its ExecuterLabels are offered. Any other object gets an empty list. The
 * overloads with an extra int are not TypeConverter overrides and return the same answers.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace NORRIRA.ServiceModel
{
    public class ServiceExecuterLabelConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> values = new List<string>();
            // Any other instance type leaves the list empty, giving an empty standard-values
            // collection.
            if (context.Instance is NORRIRA.ServiceModel.Settings.ServiceSettings)
                values = ((NORRIRA.ServiceModel.Settings.ServiceSettings)context.Instance).ExecuterLabels;
            return new StandardValuesCollection(values);
        }

        public virtual bool GetStandardValuesSupported(ITypeDescriptorContext context, int reserved)
        {
            return true;
        }

        public virtual TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context, int reserved)
        {
            List<string> values = new List<string>();
            var settings = context.Instance as NORRIRA.ServiceModel.Settings.ServiceSettings;
            if (settings != null)
                values = settings.ExecuterLabels;
            return new StandardValuesCollection(values);
        }
    }
}
