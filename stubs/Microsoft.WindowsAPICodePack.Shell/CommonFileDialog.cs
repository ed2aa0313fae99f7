// Stand-in for the Windows API Code Pack's common file dialogs (Microsoft.WindowsAPICodePack.Shell), outside code
// that NuGet does not serve here. It gives only the members NORRIRA Service Control Designer calls; the Vista shell
// dialog it wraps is not here, so ShowDialog shows the Windows Forms file dialog with the same title, folder, filters
// and default extension. Custom controls (Controls) keep the values set on them; the Forms dialog cannot show them.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.WindowsAPICodePack.Dialogs.Controls;
using Forms = System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    /// <summary> A named filter of the dialog: its display name and the extensions it shows. </summary>
    public class CommonFileDialogFilter
    {
        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            DisplayName = displayName;
            Extensions = new Collection<string>((extensionList ?? string.Empty)
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(e => e.Trim().TrimStart('*').TrimStart('.'))
                .Where(e => e.Length > 0)
                .ToList());
        }

        public string DisplayName { get; set; }

        public Collection<string> Extensions { get; private set; }

        // "Name (*.a, *.b)|*.a;*.b", the Forms dialog's filter form.
        internal string ToFormsFilter()
        {
            var patterns = Extensions.Select(e => "*." + e).ToArray();
            return string.Format("{0} ({1})|{2}", DisplayName, string.Join(", ", patterns), string.Join(";", patterns));
        }
    }

    public abstract class CommonFileDialog
    {
        protected CommonFileDialog(string title)
        {
            Title = title;
            Filters = new Collection<CommonFileDialogFilter>();
            Controls = new CommonFileDialogControlCollection();
            FileName = string.Empty;
        }

        public string Title { get; set; }

        // The shell keeps a dialog's last folder under this identifier; the Forms dialog has no such store.
        public Guid CookieIdentifier { get; set; }

        public string DefaultDirectory { get; set; }

        public string DefaultExtension { get; set; }

        public Collection<CommonFileDialogFilter> Filters { get; private set; }

        public CommonFileDialogControlCollection Controls { get; private set; }

        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (var dialog = CreateFormsDialog())
            {
                dialog.Title = Title;
                dialog.InitialDirectory = DefaultDirectory;
                dialog.DefaultExt = DefaultExtension;
                dialog.Filter = string.Join("|", Filters.Select(f => f.ToFormsFilter()).ToArray());

                if (dialog.ShowDialog() != Forms.DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }

                FileName = dialog.FileName;
                return CommonFileDialogResult.Ok;
            }
        }

        internal abstract Forms.FileDialog CreateFormsDialog();
    }

    public class CommonOpenFileDialog : CommonFileDialog
    {
        public CommonOpenFileDialog(string name) : base(name)
        {
        }

        internal override Forms.FileDialog CreateFormsDialog()
        {
            return new Forms.OpenFileDialog();
        }
    }

    public class CommonSaveFileDialog : CommonFileDialog
    {
        // Declared as a resource of the view that shows it.
        public CommonSaveFileDialog() : base(null)
        {
        }

        public bool AlwaysAppendDefaultExtension { get; set; }

        internal override Forms.FileDialog CreateFormsDialog()
        {
            return new Forms.SaveFileDialog { AddExtension = AlwaysAppendDefaultExtension };
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Dialogs.Controls
{
    /// <summary> A control placed on a common file dialog, found by its name. </summary>
    public class CommonFileDialogControl
    {
        public string Name { get; set; }

        public string Text { get; set; }
    }

    public class CommonFileDialogRadioButtonList : CommonFileDialogControl
    {
        public int SelectedIndex { get; set; }
    }

    public class CommonFileDialogControlCollection : Collection<CommonFileDialogControl>
    {
        public CommonFileDialogControl this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }
    }
}
