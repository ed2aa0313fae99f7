using System;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Editor class to allow selecting multiple items on a property of 
    /// enum 'Flag' type 
    /// </summary>
    /// <seealso cref="NORRIRA.Configuration.MultiSelectableItemEditor" />
    public class FlagsEnumEditor : MultiSelectableItemEditor
    {

        /// <summary>
        /// Edits the specified value using the editor style indicated by <see cref="EditValue(ITypeDescriptorContext, System.IServiceProvider, Object)"/>.
        /// </summary>
        /// <param name="context">An <see cref="ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
        /// <param name="provider">A service provider object through which editing services may be obtained.</param>
        /// <param name="value">An instance of the value being edited.</param>
        /// <returns>
        /// The new value of the object. If the value of the object has not changed, this should return the same object it was passed.
        /// </returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            Enum enumValue = value as Enum;

            if (enumValue == null)
                return null;

            // Extract the enumeration type in order to create a properly filled
            // item collection source. If a property descriptor is specified
            // we'll use its type converter; otherwise we'll use the type's
            // global type descriptor object
            TypeConverter converter = null;
            
            if ((context != null)
                && (context.PropertyDescriptor != null))
                    converter = context.PropertyDescriptor.Converter;


            SelectableItemCollection<EnumItem> items = EnumConverter.EnumToItems(enumValue, converter, context);
            SelectableItemCollection<EnumItem> resultItems = base.EditValue(context, provider, items) as SelectableItemCollection<EnumItem>;
            // Map back the items into their enumeration value
            return EnumConverter.ItemsToEnum(value.GetType(), resultItems);
        }
    }
}
