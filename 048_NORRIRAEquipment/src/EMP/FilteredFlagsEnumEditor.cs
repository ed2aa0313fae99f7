/*
 * Lets several flags of enum type T be chosen from the items built from a FilteredEnum's value and
 * filter. The selected items are then folded back into one enum of T and wrapped in a new
 * FilteredEnum with the same filter. Unlike the single-select editor, values marked not applicable
 * are not removed here.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.EMP
{
    using EnumConverter = NORRIRA.Configuration.EnumConverter;
    /// <summary>
    /// Filtered flags enum editor.
    /// </summary>
    /// <typeparam name="T">Enum type.</typeparam>
    public class FilteredFlagsEnumEditor<T> : MultiSelectableItemEditor
    {
        /// <summary>
        /// Edit value for multi selectable item.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="provider">Provider.</param>
        /// <param name="value">Value.</param>
        /// <returns>Value.</returns>
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            FilteredEnum filtered = value as FilteredEnum;
            FilteredEnum retval = null;
            if (filtered != null)
            {
                EnumDescriptionConverter con = new EnumDescriptionConverter(filtered.Value.GetType());
                SelectableItemCollection<EnumItem> items = EnumConverter.EnumToItems(filtered.Value, filtered.Filter, con, context);
                if (items != null)
                {
                    // The base editor's result is cast back to an item collection so that
                    // ItemsToEnum can combine the selections into T.
                    SelectableItemCollection<EnumItem> result = base.EditValue(context, provider, items) as SelectableItemCollection<EnumItem>;
                    Enum temp = EnumConverter.ItemsToEnum(typeof(T), result) as Enum;
                    retval = new FilteredEnum(temp, filtered.Filter);
                }
            }
            // Null comes back when the input is not a FilteredEnum or no item list could be built.
            return retval;
        }
    }
}
