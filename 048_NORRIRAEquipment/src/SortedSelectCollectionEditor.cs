using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// Written from its caller (the voice codec settings' UMTS codec list): a multiple-selection editor that shows the
    /// items sorted by their text.
    /// </summary>
    public class SortedSelectCollectionEditor : MultiSelectableItemEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IEnumerable<ISelectable> items = value as IEnumerable<ISelectable>;
            if (provider == null || items == null)
            {
                return base.EditValue(context, provider, value);
            }

            using (ISelectableControl editorControl = CreateEditorControl())
            {
                if (editorControl != null)
                {
                    editorControl.AddItems(items.OrderBy(item => item.ToString(), StringComparer.CurrentCulture).ToList());
                    editorControl.ShowControl(provider);
                }
            }

            return value;
        }
    }
}
