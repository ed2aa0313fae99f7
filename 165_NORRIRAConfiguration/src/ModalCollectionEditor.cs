/*
 * Property-grid editor that opens a modal dialog to edit a collection of ISelectable items. The
 * dialog type is named by the subclass and loaded by name from the NORRIRA.Windows.Forms assembly
 * on each edit; it must implement ISelectableCollectionEditor. When there is no instance or
 * provider, or the dialog cannot be created, editing falls back to the base UITypeEditor
 * behaviour.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    public abstract class ModalCollectionEditor : UITypeEditor
    {
        private readonly string windowsFormTypeName;

        private const string ControlAssembly = "NORRIRA.Windows.Forms";

        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            if (context != null && context.Instance != null && provider != null)
            {
                ISelectableCollectionEditor form = CreateForm();
                // A value that is not an ICollection<ISelectable> is passed to the form as null.
                var list = value as System.Collections.Generic.ICollection<ISelectable>;
                if (form != null)
                {
                    // For a DisplayName of Paths, the caption becomes the Resources.StringEdit
                    // text followed by ": Paths".
                    var text = new StringBuilder();
                    text.Append(Resources.StringEdit);
                    if (context.PropertyDescriptor != null)
                    {
                        text.Append(": ");
                        text.Append(context.PropertyDescriptor.DisplayName);
                    }

                    form.Text = text.ToString();
                    return form.Edit(provider, list);
                }
            }

            return base.EditValue(context, provider, value);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
                return UITypeEditorEditStyle.Modal;

            return base.GetEditStyle(context);
        }

        protected ModalCollectionEditor(string windowsFormTypeName)
        {
            this.windowsFormTypeName = windowsFormTypeName;
        }

        private ISelectableCollectionEditor CreateForm()
        {
            ISelectableCollectionEditor handle = null;
            try
            {
                // A missing or invalid assembly gives null, so EditValue falls back; an object
                // that is not an ISelectableCollectionEditor also gives null, and any other
                // failure is rethrown.
                var objectHandle = Activator.CreateInstance(ControlAssembly, windowsFormTypeName);
                handle = objectHandle.Unwrap() as ISelectableCollectionEditor;
               
            }
            catch (System.IO.FileNotFoundException)
            {
            }
            catch (BadImageFormatException)
            {
            }
            catch (Exception)
            {
                throw;
            }

            return handle;

        }
    }
}
