/*
 * Edits a BoolToEnumPropertyItem through a single-selection drop-down that offers the yes and no
 * descriptions. The chosen answer is written back as the Enabled flag of a fresh instance of the
 * item's type.
 */
using System;
using System.Linq;
using System.ComponentModel;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    public class BoolToEnumPropertyItemEditor : SingleSelectableItemEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            BoolToEnumPropertyItem currentItem = value as BoolToEnumPropertyItem;

            BoolToEnumPropertyItem editedItem;
            try
            {
                // A new instance of the value's runtime type is returned as the edit. If
                // construction fails, the current item is modified in place instead; a null value
                // also ends in the catch, so null comes back.
                editedItem = Activator.CreateInstance(value.GetType()) as BoolToEnumPropertyItem;
            }
            catch
            {
                editedItem = currentItem;
            }

            if (currentItem != null)
            {
                var items = new SelectableItemCollection<SelectableItem<string>>(supportINotifyPropertyChanged: true);
                // Exactly one of the two entries starts selected, matching the current Enabled
                // state.
                items.Add(new SelectableItem<string>(currentItem.Enabled, Resources.StringYesDescription));
                items.Add(new SelectableItem<string>(!currentItem.Enabled, Resources.StringNoDescription));

                var selectableItems = base.EditValue(context, provider, items) as SelectableItemCollection<SelectableItem<string>>;
                var selectedItem = selectableItems.SelectedItems.First() as SelectableItem<string>;

                if (selectedItem != null)
                {
                    // Enabled becomes true only when the chosen text equals the yes description;
                    // any other selection sets it false.
                    editedItem.Enabled = selectedItem.Item == Resources.StringYesDescription;
                }
            }

            return editedItem;
        }
    }
}
