using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;


namespace NORRIRA.Configuration
{
    /// <summary> This editor type is used with path properties to persist. </summary>
	public class SaveFileEditor : UITypeEditor
    {
        /// <summary> Gets the editor style. </summary>
        /// <param name="context"> The context. </param>
        /// <returns> UITypeEditorEditStyle. </returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary> Offers the user a visual representation for editing the specified object.  </summary>
        /// <param name="context"> An ITypeDescriptorContext that can be used to gain additional context information.</param>
        /// <param name="provider"> An IServiceProvider that this editor can use to obtain services.</param>
        /// <param name="value"> The object to edit.</param>
        /// <returns> The new value of the object. If the value of the object has not changed, this should return the same object it was passed..</returns>
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            using (SaveFileDialog save = new SaveFileDialog())
            {
                save.CheckPathExists = true;
                if (save.ShowDialog() == DialogResult.OK)
                {
                    value = save.FileName;
                }
            }

            return value;
        }
    };
}
