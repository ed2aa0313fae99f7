/*
 * Lets one value of enum type T be picked from the choices built from a FilteredEnum's value and
 * filter, with any values marked not applicable dropped from the list first. The chosen items are
 * turned back into an enum of T and wrapped in a new FilteredEnum.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Security.Permissions;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.EMP
{
    using EnumConverter = NORRIRA.Configuration.EnumConverter;
    /// <summary>
    /// Filtered enum editor.
    /// </summary>
    /// <typeparam name="T">Enum type.</typeparam>
    public class FilteredEnumEditor<T> : SingleSelectableItemEditor
    {
        /// <summary>
        /// Edit value for auto selectable item.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="provider">Provider.</param>
        /// <param name="value">Value.</param>
        /// <returns>Value.</returns>
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            FilteredEnum retval = null;
            FilteredEnum filtered = value as FilteredEnum;
            if (filtered != null)
            {
                EnumDescriptionConverter con = new EnumDescriptionConverter(filtered.Value.GetType());
                SelectableItemCollection<EnumItem> items = EnumConverter.EnumToItems(filtered.Value, filtered.Filter, con, context);
                if (items != null)
                {
                    // A new collection is built only when a not-applicable list was set; otherwise
                    // the original items go to the base editor unchanged.
                    if (filtered.GetValuesNotApplicable() != null)
                    {
                        SelectableItemCollection<EnumItem> fil = new SelectableItemCollection<EnumItem>();
                        foreach (EnumItem item in items)
                        {
                            bool applicable = true;
                            foreach (Enum nappValue in filtered.GetValuesNotApplicable())
                            {
                                // Items are matched by number. An excluded enum member whose
                                // underlying value is 4 becomes 4L and removes the item whose
                                // Value is 4.
                                if (item.Value == Convert.ToInt64(nappValue, CultureInfo.InvariantCulture))
                                {
                                    applicable = false;
                                    break;
                                }
                            }
                            if (applicable)
                            {
                                fil.Add(item);
                            }
                        }
                        items = fil;
                    }
                    SelectableItemCollection<EnumItem> result = base.EditValue(context, provider, items) as SelectableItemCollection<EnumItem>;
                    Enum temp = EnumConverter.ItemsToEnum(typeof(T), result) as Enum;
                    // The new instance keeps the original filter, but the not-applicable list is
                    // not copied onto it.
                    retval = new FilteredEnum(temp, filtered.Filter);
                }
            }
            // This is null when the input is not a FilteredEnum or no item list could be built.
            return retval;
        }
    }
}
