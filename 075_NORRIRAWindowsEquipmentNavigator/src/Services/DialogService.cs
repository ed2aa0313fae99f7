using System.Windows.Forms;
using System.Windows.Interop;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Windows.EquipmentNavigatorModule.ViewModels;
using NORRIRA.Windows.EquipmentNavigatorModule.Views;
using NORRIRA.Windows.Forms;
using NORRIRA.Windows.Forms.CategoryGridEditControls;
using IWin32Window = System.Windows.Forms.IWin32Window;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    using NORRIRA.Windows.EquipmentNavigatorModule.Properties;

    /// <summary>
    /// The navigator's dialogs over the host's window (written from its callers): the detectors to use, the settings
    /// of a service provider in 133's category grid, those of a service, and an addition in the edit control that
    /// 133 has for it. OK saves (or commits) what was edited; Cancel drops it.
    /// </summary>
    internal class DialogService : IDialogService
    {
        private readonly IWin32Window owner;
        private readonly DetectorManager detectorManager;
        private readonly CategoryGridEditControlFactory editControls = new CategoryGridEditControlFactory();

        public DialogService(IWin32Window owner, DetectorManager detectorManager)
        {
            this.owner = owner;
            this.detectorManager = detectorManager;
        }

        public void ShowDetectorPropertiesDialog()
        {
            var model = new DisableDetectConfigurationModel(this.detectorManager);
            model.Initialize();
            var dialog = new DetectorPropertiesDialog(Resources.StringDetectorProperties, model, new System.Windows.Size(400, 300));
            new WindowInteropHelper(dialog).Owner = this.owner.Handle;
            dialog.ShowDialog();
        }

        public void ShowPropertiesDialog(IServiceProvider serviceProvider)
        {
            this.ShowDialog(serviceProvider.Label.Content, new CategoryGridControl { SelectedObject = serviceProvider });
        }

        public void ShowPropertiesDialog(IService service)
        {
            var grid = this.editControls.GetEditControl(service.Settings, true);
            grid.SelectedObject = service.Settings;
            this.ShowDialog(service.Name.ToString(), grid);
        }

        public bool HasAdditionDialog(IAddition addition)
        {
            return this.editControls.GetEditControl(addition, false) != null;
        }

        public void ShowAdditionDialog(IAddition addition, string name)
        {
            var control = this.editControls.GetEditControl(addition, false);
            control.SelectedObject = addition;
            this.ShowDialog(name, control);
        }

        private void ShowDialog(string caption, Control content)
        {
            using (var form = new Form { Text = caption, Width = 640, Height = 480, StartPosition = FormStartPosition.CenterParent })
            {
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                content.Dock = DockStyle.Fill;
                form.Controls.Add(content);
                form.Controls.Add(ok);
                form.Controls.Add(cancel);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                bool accepted = form.ShowDialog(this.owner) == DialogResult.OK;
                form.Controls.Remove(content);
                var grid = content as ISettingsGridControl;
                var edit = content as CategoryGridEditControl;
                if (accepted && grid != null)
                {
                    grid.ValidateAndSave();
                }
                else if (accepted && edit != null)
                {
                    edit.Commit(() => { });
                }
                else if (edit != null)
                {
                    edit.Cancel();
                }
            }
        }
    }
}
