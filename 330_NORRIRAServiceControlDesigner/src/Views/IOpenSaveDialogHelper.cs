/*
 * A contract for the open and save dialogs. SaveDialog returns the chosen file name through an out
 * parameter, and because the description and distribution flag are ref parameters, the dialog can
 * change them. PostSaveAction takes the saved file name.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Windows;
using ServiceControlScript = NORRIRA.ServiceControl.Script.ServiceControlScript;
using NORRIRA.ServiceControl.Script;
using NORRIRA.ServiceControl.Designer.Properties;

namespace NORRIRA.ServiceControl.Designer.Views
{
    public interface IOpenSaveDialogHelper
    {
        bool SaveDialog(out string fileName, ref string description, ref bool distributionMode, FrameworkElement element);

        bool PostSaveAction(string fileName);

        bool OpenDialog(out string fileName);
    }
}
