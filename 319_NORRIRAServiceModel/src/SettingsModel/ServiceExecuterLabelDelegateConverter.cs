/*
 * Type converter whose standard values come from a function supplied at construction. The function
 * is called again on every request, so the list shows the labels current at that moment. The int
 * overloads return the same results as the overrides.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace NORRIRA.ServiceModel.SettingsModel
{
    internal class ServiceExecuterLabelDelegateConverter : TypeConverter
    {
        /// <summary>
        /// Stored without a null check; it is called on each GetStandardValues request.
        /// </summary>
        private readonly System.Func<List<string>> executerLabelsGetter;

        public ServiceExecuterLabelDelegateConverter(System.Func<List<string>> executerLabelsGetter)
        {
            this.executerLabelsGetter = executerLabelsGetter;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(executerLabelsGetter());
        }

        public virtual StandardValuesCollection GetStandardValues(ITypeDescriptorContext context, int reserved)
        {
            return new StandardValuesCollection(executerLabelsGetter());
        }

        public virtual bool GetStandardValuesSupported(ITypeDescriptorContext context, int reserved)
        {
            return true;
        }
    }
}
