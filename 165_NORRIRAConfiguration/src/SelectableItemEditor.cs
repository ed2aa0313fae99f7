/*
 * Base drop-down editor for property-grid values that are sequences of ISelectable items. It hands
 * the items to a control supplied by the derived class, shows that control, and returns the same
 * sequence object it was given.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    public abstract class SelectableItemEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a service provider, or when the value is not an ISelectable sequence, null
            // is returned instead of the value.
            if (provider == null)
            {
                return null;
            }

            IEnumerable<ISelectable> items = value as IEnumerable<ISelectable>;
            if (items == null)
            {
                return null;
            }

            // The control is disposed after ShowControl returns. A null control skips display, and
            // the value comes back untouched.
            using (ISelectableControl editorControl = this.CreateEditorControl())
            {
                if (editorControl != null)
                {
                    editorControl.AddItems(items);

                    editorControl.ShowControl(provider);
                }
            }

            return value;
        }

        protected abstract ISelectableControl CreateEditorControl();
    }
}
