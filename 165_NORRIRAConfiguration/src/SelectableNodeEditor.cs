/*
 * Gives property grids a modal editor for a SelectableNode<T> tree by loading a tree-view form
 * from a separate assembly at run time. EditValue asks CreateForm for the form, titles it and
 * returns whatever node the form's Edit call produces. If that assembly cannot be loaded, the
 * value passes through the base editor instead. GetEditStyle offers the modal button unless a
 * ReadOnlyDependencyAttribute on the property evaluates to true for the edited instance.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;

namespace NORRIRA.Configuration
{
    using NORRIRA.Configuration.Properties;

    /// <summary>
    /// Describes a custom type editor for a SelectableNode.
    /// </summary>
    /// <typeparam name="T">Type in the list.</typeparam>
    public class SelectableNodeEditor<T> : UITypeEditor
    {
        // Control assembly
        const string ControlAssembly = "NORRIRA.Windows.Forms";
        const string TreeViewFormTypeName = "NORRIRA.Windows.Forms.TreeViewForm";

        /// <summary>
        /// Edits the SelectableNode
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="provider">Service provider</param>
        /// <param name="value">Value to be interpreted as a SelectableNode</param>
        /// <returns>Edited node.</returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            SelectableNode<T> node = value as SelectableNode<T>;

            // A null provider, context, instance or a value that is not a SelectableNode<T> skips
            // the form and falls through to the base editor.
            if ((provider != null) && (context != null) && (context.Instance != null) && (node != null))
            {
                // Create editor form
                ISelectableNodeForm editor = SelectableNodeEditor<T>.CreateForm();
                // Null when the form's assembly is missing, is not a loadable image, or its type
                // does not implement ISelectableNodeForm.
                if (editor != null)
                {
                    StringBuilder text = new StringBuilder();
                    // The title is the edit resource string, followed by a space and the
                    // property's display name when a descriptor is present.
                    text.Append(Resources.StringEdit);
                    if (context.PropertyDescriptor != null)
                    {
                        text.Append(" ");
                        text.Append(context.PropertyDescriptor.DisplayName);
                    }
                    editor.Text = text.ToString();

                    SelectableNode<T> newNode = editor.Edit(provider, node);
                    return newNode;
                }
            }

            return base.EditValue(context, provider, value);
        }

        /// <summary>
        /// Gets how the value shall be edited
        /// </summary>
        /// <param name="context">Context</param>
        /// <returns>Edit style.</returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
            {
                UITypeEditorEditStyle style = UITypeEditorEditStyle.Modal;

                var readOnlyDependency = context.PropertyDescriptor.Attributes[typeof(ReadOnlyDependencyAttribute)] as ReadOnlyDependencyAttribute;
                // An evaluator result of true switches the style to None, so the grid shows no
                // edit button.
                if (readOnlyDependency != null && readOnlyDependency.GetEvaluator(context.Instance).Evaluate())
                    style = UITypeEditorEditStyle.None;

                return style;
            }

            return base.GetEditStyle(context);
        }

        static ISelectableNodeForm CreateForm()
        {
            ISelectableNodeForm ret = null;

            // Only a missing or unloadable assembly is swallowed and yields null; every other
            // exception propagates to the caller.
            try
            {
                var handle = Activator.CreateInstance(ControlAssembly, TreeViewFormTypeName);
                // The type is created by name and returns an ObjectHandle, so it must be unwrapped
                // before the interface cast.
                ret = handle.Unwrap() as ISelectableNodeForm;
            }
            catch (System.IO.FileNotFoundException) { }
            catch (BadImageFormatException) { }
            catch (Exception)
            {
                throw;
            }

            return ret;
        }
    }
}
