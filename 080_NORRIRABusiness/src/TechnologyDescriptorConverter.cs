namespace NORRIRA.Business
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    #endregion

    /// <summary>
    /// Represent a <see cref="TechnologyDescriptor"/> type converter for use by
    /// the Windows.Forms.PropertyGrid.
    /// </summary>
    public class TechnologyDescriptorConverter : TypeConverter
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="TechnologyDescriptorConverter"/>
        /// class.
        /// </summary>
        public TechnologyDescriptorConverter()
        {
            descriptors = Technology.AllTechnologies.Select(tech => tech.Descriptor).ToList();
            
            //
            // Sadly a "none" technology exists, and if it does it's not represented
            // as a technology anywhere in the product, thus it's not included in the Technology.AllTechnologies list,
            // but we might want to bind against it (e.g. the "technology to monitor" for measurements).
            //
            descriptors.Add(new TechnologyDescriptor(NoTechnologyIdentity, new Name("<none>"), RadioTechnology.None));
        }

        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type
        /// of this converter, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="sourceType">A <see cref="T:System.Type"></see> that represents the type you wish to convert from.</param>
        /// <returns>
        /// true if this converter can perform the conversion; otherwise, false.
        /// </returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="culture">The culture into which value is converted.</param>
        /// <param name="value">The object to convert.</param>
        /// <returns>
        /// An Object that represents the converted value.
        /// </returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string source = value as string;

            if (source != null)
            {
                return descriptors.Where(d => d.Name.Content == source).FirstOrDefault();
            }

            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified naming context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="culture">The culture into which value is converted.</param>
        /// <param name="value">The object to convert.</param>
        /// <param name="destinationType">The type to convert the value parameter to.</param>
        /// <returns>
        /// An Object that represents the converted value.
        /// </returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                TechnologyDescriptor item = descriptors.Where(desc => desc == (TechnologyDescriptor)value).FirstOrDefault();

                if (item != null)
                {
                    return item.Name.Content;
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="destinationType">A <see cref="T:System.Type"></see> that represents the type you wish to convert to.</param>
        /// <returns>
        /// true if this converter can perform the conversion; otherwise false.
        /// </returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Returns a collection of standard values valid for the owning data type.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context. Not used by this converter.</param>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"></see> that contains a standard set of valid values.
        /// </returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(descriptors);
        }

        /// <summary>
        /// Returns whether this object supports a standard set of values that can be picked
        /// from a list, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see>
        /// that provides a format context. Not used by this converter.</param>
        /// <returns>
        /// true if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see> should be called to find a common set of values the object supports; otherwise, false.
        /// </returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Identity of the technology used when no technology.
        /// </summary>
        public static readonly Guid NoTechnologyIdentity = new Guid("88E18859-82DA-4809-8724-AB442A9763FD");

        /// <summary>
        /// All <see cref="TechnologyDescriptor"/> in our system.
        /// </summary>
        private readonly List<TechnologyDescriptor> descriptors;
    }
}
