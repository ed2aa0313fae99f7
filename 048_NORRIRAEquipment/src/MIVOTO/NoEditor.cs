/*
 * A property editor that tells the property grid to offer no editing interface, so no drop-down or
 * dialog button appears.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;

using NORRIRA.Equipment.MIVOTO;

namespace NORRIRA.Equipment.MIVOTO
{
    public class NoEditor : UITypeEditor
    {
        #region Methods

        #region Public

        /// <summary>
        /// LinkDemand requires the immediate caller to have full trust.
        /// </summary>
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.None;
        }

        #endregion Public

        #endregion Methods
    }
}
