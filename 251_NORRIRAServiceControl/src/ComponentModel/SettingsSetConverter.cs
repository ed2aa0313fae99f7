/*
 * Type converter for a property that holds an IServiceSettingsSet. It converts between a set and
 * its name, offers the available sets as a drop-down, and exposes a set's parameters as expandable
 * sub-properties. Every member finds its settings through SettingsHelper, using the context and
 * the ServiceActivity being edited. Names are matched against the settings' identity pairs, where
 * Item1 is the set Guid and Item2 its name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class SettingsSetConverter :
    TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value.GetType() == typeof(string))
            {
                // An empty text clears the property to null. This mirrors ConvertTo, which shows a
                // null set as an empty string.
                if (string.IsNullOrEmpty(value.ToString()))
                {
                    return null;
                }

                var serviceActivity = context.Instance as ServiceActivity;
                var settings = SettingsHelper.GetSettings(context, serviceActivity, false);
                if (settings != null)
                {
                    // This picks the Guid of the first identity whose name equals the text.
                    // FirstOrDefault gives Guid.Empty when none matches, and the next check treats
                    // that as not found.
                    var setId = settings.SettingsParameterSetsIdentities
                                                 .Where(t => t.Item2 == value.ToString())
                                                 .Select(t => t.Item1)
                                                 .FirstOrDefault();

                    if (setId != Guid.Empty)
                    {
                        IServiceSettingsSet set;
                        if (settings.TryGetSet(setId, out set))
                        {
                            return set;
                        }
                    }
                }
            }
            // Names with no matching set fall through to the base TypeConverter, which raises
            // NotSupportedException for a conversion it cannot do.
            return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                var serviceSettingsSet = value as IServiceSettingsSet;

                // A null value or one that is not a set is shown as an empty string.
                return serviceSettingsSet == null ? string.Empty : serviceSettingsSet.Name;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Exclusivity is not overridden and the base default is false, so the grid also accepts
        /// typed names, which ConvertFrom resolves.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var serviceActivity = context.Instance as ServiceActivity;
            var settingsSets = SettingsHelper.GetSettingsSets(context, serviceActivity, false);
            // The collection holds set objects, not names. The grid shows them as text through
            // ConvertTo.
            return new StandardValuesCollection(settingsSets);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            List<PropertyDescriptor> properties;

            List<Attribute> atts;

            ISettings setting = null;
            var set = value as IServiceSettingsSet;
            if (set != null)
            {
                atts = null;
                var serviceActivity = context.Instance as ServiceActivity;
                var settings = SettingsHelper.GetSettings(context, serviceActivity, false);
                // Which attributes the sub-properties get depends on the settings. If the set is
                // among the settings' own identities and the activity is not in distribution mode,
                // they become read-only and open the helper's editor. Otherwise they stay
                // editable. In both cases they go under the review category and are not serialized
                // by the designer. Without visible properties, Browsable(false) hides them.
                if (settings.HasVisibleProperties)
                {
                    if (settings.SettingsParameterSetsIdentities.Any(t => t.Item1 == set.Identity) &&
                        !serviceActivity.DistributionMode)
                    {
                        atts = new List<Attribute>
                                    {
                                        new EditorAttribute(typeof(CustomTypeDescriptorHelper.Editor), typeof (UITypeEditor)),
                                        new ReadOnlyAttribute(true),
                                        new LocalizedCategoryAttribute("review_category",
                                                                       typeof(Resources))
                                    };
                        atts.Add(new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        atts = new List<Attribute>
                                    {
                                        new LocalizedCategoryAttribute("review_category",
                                                                       typeof(Resources)),
                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                                    };
                    }
                }
                else
                {
                    atts = new List<Attribute>();
                    //hide
                    atts.Add(new BrowsableAttribute(false));
                }
                value = set;

                setting = settings as ISettings;
                if (setting != null)
                {
                    SettingsParametersView view;
                    // The loop always exits after its first pass, so it acts as an if. When a
                    // parameter view exists for the set, the view's properties are described
                    // instead of the set's own.
                    while (setting.TryGetParameterSetView((SettingsParameters)set, out view))
                    {
                        value = view;
                        break;
                    }
                }
            }
            else
            {
                // A value that is not a set, including null, has no sub-properties.
                properties = new List<PropertyDescriptor>();
                return new PropertyDescriptorCollection(properties.ToArray());
            }

            // The chosen attributes are handed to the helper together with either the set or its
            // view.
            properties = CustomTypeDescriptorHelper.GetPropertiesWithAttributes(value, atts.ToArray());

            return new PropertyDescriptorCollection(properties.ToArray());
        }
    }
}
